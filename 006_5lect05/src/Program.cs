namespace _5_lect_05 {
    class Program {
        class MyClass {
            // Обычное поле
            public int D1 = 1; // обычное поле
            // Обычное поле
            public double R1 = 4;
            // Обычный метод (возвращающий значение обычного поля)
            public int F1(int arg) {
                return arg * D1;
            }
            //__STATIC_MEMBERS__
            public static int D2 = 2; // static поле
            public static double R2 = 6;
            public static int F2(int arg) {
                return arg * D2;
            }
        }

        //___какой-то класс с только статическими членами___
        static class MyStaticClass {
            public static int D;

            //___какой-то static метод___
            public static int F1(int arg) {
                return 0;
            }

        }

        // Основной модуль программы
        static void Main(string[] args) {
            // Обращение к static членам по имени класса
            MyClass.D2 = 3;
            // x is 15 here because D2 was set to 3 just above; F2 reads the one shared D2, not any
            // object's copy.
            int x = MyClass.F2(5);

            // Создаём объект класса MyClass с именем obj
            MyClass obj = new MyClass();
            // Обращение к обычным членам по имени объекта
            obj.D1 = 4;
            obj.F1(6);

            // Создаём объект класса MyClass с именем obj2
            MyClass obj2 = new MyClass();          

            // obj and obj2 each hold their own D1 and R1, so these writes never affect each other.
            obj.D1 = 1;
            obj.R1 = 10;
            obj2.D1 = 2;
            obj2.R1 = 20;
            // There is only one D2 for the whole class, so this change is seen through every
            // object and by F2.
            MyClass.D2 = 4;
            MyClass.R2 = 40;
        }
    }
}
