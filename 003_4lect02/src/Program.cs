namespace _4_lect_02 {
    class Program {
        private struct MyStruct {
            public int D1;
            public int D2;
            public int F1(int Param) {
                return Param * D1 + D2;
            }
        }
        private class MyClass {
            public int D1 = 1;
            public int D2 = 5;
            public int F1(int Param) {
                return Param * D1 + D2;
            }
        }
        static void Main(string[] args) {
            // Стек - Структура
            int Y;
            // X is never created with new, so C# allows calling F1 only after both D1 and D2 are
            // assigned.
            MyStruct X;
            X.D1 = 100;
            X.D2 = 12;
            // Y = 10 * 100 + 12 = 1012.
            Y = X.F1(10);
            // Хип - Объект
            MyClass Z = new MyClass();
            Z.D1 = 100;
            // D2 keeps its initializer 5, so Y = 5 * 100 + 5 = 505.
            Y = Z.F1(5);
        }
    }
}
