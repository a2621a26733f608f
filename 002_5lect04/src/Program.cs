/*
 * Walks through C# conversions: double-to-int casts that truncate, rounding by adding 0.5, char
 * widened to int, boxing into object and unboxing, and double to string and back.
 */
using System;

namespace _5_lect_04 {
    class Program {
        static void Main(string[] args) {
            double x = 0.15;

            x = 2;
            double ugol = x * 180 / Math.PI;
            int ui1 = (int)ugol;

            x = 1.2;
            // The cast binds before the multiplication, so (int)1.2 is 1 and this gives 60, while
            // the next line casts 216.0 and gives 72.
            int ui2 = (int)x * 180 / 3;
            int ui3 = (int)(x * 180) / 3;

            x = 5.2;
            int rounded = (int)(0.5 + x); //5
            x = 5.6;
            int rounded2 = (int)(0.5 + x); //6

            bool flag = true;
            string text = "Text";
            char symbol = 'S';
            int[] arr = { 1, 2, 3, 4, 5 };

            ui2 = symbol;
            object a;
            a = flag;
            a = text;
            a = arr;
            ((int[])a)[2] = 111;

            x = 2;
            ugol = x * 180 / Math.PI;
            a = x;
            // Unboxing needs the exact boxed type, double.
            double tmp = (double)a * 180 / Math.PI;

            ugol = 12.345;
            string str = ugol.ToString();
            str += "678";
            double nm = Convert.ToDouble(str);
            // Parses "12.3456789" to 12.3456789.
            nm = double.Parse(str + "9");
        }
    }
}
