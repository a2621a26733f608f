using System;

namespace _5_lect_02
{

    class Program
    {
        static Action<int> d;

        static void Main(string[] args)
        {

            //Инициализация массива
            int[] intArray = new int[10];
            // IndexOf on this array returns 4, the position of 5 before the reverse.
            int[] intArray2 = { 1, 3, 4, 2, 5, 6 };

            //Двухмерный массив   Матрицы [строка, столбец]
            int[,] twoDArray = new int[10, 5];
            int[,] twoDArray2 = { { 2, -2, 1 }, { 3, -22, 2 }, { 0, 4, 3 } };

            //Зубчатый Массив
            int[][] incArray = new int[10][];


            //Присвоение элементам длины
            for (int i = 0; i < 10; i++)
            {
                // Row i gets i + 2 elements, so row 0 has 2 (index 1 is its last) and row 5 has 7,
                // which makes the writes to [5][2] and [0][1] valid.
                incArray[i] = new int[i + 2];
            }

            // Присваивание значений
            intArray[5] = 5;

            twoDArray[2, 4] = 25;
            incArray[5][2] = 52;
            incArray[0][1] = 1;

            //Получение длины и ранга массива
            int temp = intArray.Length;
            temp = intArray.Rank;
            temp = twoDArray.GetLength(0); // длина [y]
            temp = twoDArray.GetLength(1); // длина [x]
            // Length counts every element across both dimensions: 10 * 5 = 50, while Rank is 2.
            temp = twoDArray.Length;
            temp = twoDArray.Rank;


            //Индекс первого элемента массива в указанном/ всем здесь одномерном. (Array.IndexOf(<n_dim_array>, <arg>) - for <>_dim_array n
            int index = Array.IndexOf(intArray2, 5);


            // Переворачивает одномерный массив
            Array.Reverse(intArray2);


            //Сортирует 1-мерный массив (по возрастанию)
            Array.Sort(intArray2);

            // Sorting after the reverse leaves 1, 2, 3, 4, 5, 6, so the reverse has no effect on
            // this output.
            Array.ForEach(intArray2, element => Console.WriteLine($"Element is {element}"));


        }
    }
}
