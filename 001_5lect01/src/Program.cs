using System;

namespace _5_lect_01
{
    class Program
    {
        static void Main(string[] args)
        {
            // Объявление переменных.
            sbyte sb = 10;
            short sh = 10;
            int i = 10;
            long l = 10L;

            byte ub = 10;
            ushort ush = 10;
            uint ui = 10U;
            ulong ul = 10UL;

            float f = 10F;
            double d = 10D;
            decimal m = new decimal(100);

            bool b = true;
            char c = 'S';

            string s = "text string";

            // 1) Проверяем преобразование между целыми типами.
            object o = 1; // o содержит ссылку на int с 32 битами.
            // Assigning again makes o point to a new boxed byte; the earlier boxed int is left
            // unchanged.
            o = ub; // o содержит теперь ссылку на byte с 8 битами.
            Type t = o.GetType(); // t содержит ссылку на System.Byte.
            // stringRepr gets "10", formatted from the boxed byte.
            string stringRepr = o.ToString();

            o = d; // o содержит ссылку на double.
            t = o.GetType(); // t содержит ссылку на System.Double.

            o = s; // o содержит ссылку на string.
            t = o.GetType(); // t содержит ссылку на System.String.

            o = b; // o содержит ссылку на bool.
            t = o.GetType(); // t содержит ссылку на System.Boolean.

            // 2) Вначале проверяем , возможно ли одно целое число упаковать в другое,
            // что вернет true.
            sbyte sb2 = 10;
            short sh2 = 10;
            int i2 = 10;
            long l2 = 10L;

            byte ub2 = 10;
            ushort ush2 = 10;
            uint ui2 = 10U;
            ulong ul2 = 10UL;

            float f2 = 10F;
            double d2 = 10D;
            decimal m2 = new decimal(10);

            bool b2 = true;
            char c2 = 'S';

            string s2 = "text string";

            object o2 = 1; // o2 содержит ссылку на int.
            o2 = ub2; // o2 содержит ссылку на byte.

            // Получим тип в runtime.
            Type t2 = o2.GetType(); // t содержит ссылку на System.Byte.

            // Получим имя runtime типа.
            string typeName = t2.Name; // typeName содержит "Byte".
            // Equals on a boxed byte with a byte argument compares both type and value, so this
            // yields true.
            bool typesAreSame = o2.Equals(ub2); // typesAreSame содержит true.

            // Both values are 10, but i2 is boxed as an int, and a boxed byte is never equal to an
            // int, so this yields false.
            typesAreSame = o2.Equals(i2); // typesAreSame содержит false.

            t2 = o2.GetType(); // t содержит ссылку на System.Byte.
            typeName = t2.Name; // typeName содержит "Byte".

            o2 = f2; // o2 содержит ссылку на float.
            o2 = m2; // o2 содержит ссылку на decimal.

            t2 = o2.GetType(); // t содержит ссылку на System.Decimal.
            typeName = t2.Name; // typeName содержит "Decimal".

            o2 = b2; // o2 содержит ссылку на bool.

            t2 = o2.GetType(); // t содержит ссылку нае System.Boolean.
            typeName = t2.Name; // typeName содержит "Boolean".

            // 3) Проверяем ссылочные и возвратные типы.
            MyClass refType = new MyClass(); // refType - это ссылка на MyClass.
            o2 = refType; // o2 содержит ссылку на MyClass.

            t2 = o2.GetType(); // t содержит ссылку на _5_lect_01.MyClass.
            typeName = t2.Name; // typeName содержит "MyClass".

            ((_5_lect_01.MyClass)o2).a = 111;

            MyStruct retType;  // retType - это "структура размещена в стеке".
            // A local structure has to have every field assigned before it can be boxed below, so
            // a, b and d are all set.
            retType.a = 100;
            retType.b = 200;
            retType.d = 1D;
            // Boxing copies the structure, so changes made to retType after this line are not seen
            // through o2.
            o2 = retType; // o контерит ссылку на MyStruct.

            t2 = o2.GetType(); // t содержит ссылку на _5_lect_01.MyStruct.
            typeName = t2.Name; // typeName содержит "MyStruct".

            // Получаем памяти, занимаемую для каждого типа.
            int size = sizeof(bool); //size содержит значение 1 байт.
            size = sizeof(float); //size содержит значение 4 байта.
            size = sizeof(double); //size содержит значение 8 байт.
            size = sizeof(int); //size содержит значение 4 байта.
            size = sizeof(long); //size содержит значение 8 байт.
            size = sizeof(double); //size содержит значение 8 байт.
        }
    }

    class MyClass
    {
        public int a = 10;
        public int b = 20;
        public double d = 30.0;
        int F(int X)
        {
            return X * X;
        }
    }

    struct MyStruct
    {
        public int a;
        public int b;
        public double d;
        int F(int X)
        {
            return X * X;
        }
    }
}
