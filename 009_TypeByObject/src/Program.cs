/*
 * Labels three sample arrays by their runtime type, first in F1 by comparing Type objects and then
 * in F2 by switching on the type's Name string. F1 also changes the int array's values before F2
 * runs, though F2 only reads its type.
 */
using System;

namespace TypeByObject {
    class Program {
        static void Main(string[] args) {
            int[] mas1d = { 1, 3, 2, 4, 6, 3, 8, 3, 9, 0 };
            double[] mas1dd = { 1.3, 3, 2.5, 4, 6.7, 3, 8.8, 3, 9.2, 0 };
            int[,] mas2d = { {1, 3, 2}, {4,6,3}, {8,3,9}};
            
            F1(mas1d); F1(mas1dd); F1(mas2d);
            Console.WriteLine();
            F2(mas1d); F2(mas1dd); F2(mas2d);
            Console.WriteLine("\nPush 'Enter'");
            Console.ReadLine();
        }
        static void F1(object arg) {
            Type _type = arg.GetType();
            Console.Write(_type.Name + " - ");
            if (_type == typeof(Int32[])) {
                // The cast shares the caller's array, so mas1d becomes {2, 4, 3, 4, ...}; an int
                // array shorter than three elements would throw IndexOutOfRangeException.
                for (int i = 0; i < 3; i++) ((int[]) arg)[i]++;
                Console.WriteLine("int array");
            } else if (_type == typeof(Int32[,])) {
                Console.WriteLine("int x2 array");
            } else if (_type == typeof(double[])) {
                Console.WriteLine("double array");
            }
        }
        static void F2(object arg) {
            Type _type = arg.GetType();
            // Names carry no namespace, and a type with no matching case prints nothing.
            switch (_type.Name) {
                case "Int32[]":
                    Console.WriteLine("switch - int array");
                    break;
                case "Double[]":
                    Console.WriteLine("switch - double array");
                    break;
                case "Int32[,]":
                    Console.WriteLine("switch - int x2 array");
                    break;
                default:
                    break;
            }
        }
    }
}
