/*
 * Sorts a fixed ten-element integer array into ascending order by an exchange sort and prints
 * every step to the console. Main compares each position with every later one, calls swap when the
 * earlier value is larger, and counts the swaps. exibeArray prints one index and value per line,
 * and exibeArrayH prints indexes and values as two aligned rows around each swap.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] tabela = { 3, 5, 1, 2, 0, 4, 7, 6, 9, 8 };

            exibeArray(tabela);

            int swaps = 0;

            for (int i = 0; i < tabela.Length; i++)
            {
                // When this loop ends, tabela[i] holds the smallest value from position i onward;
                // for i=0, the 3 swaps with 1 at j=2, then the 1 swaps with 0 at j=4.
                for (int j = i + 1; j < tabela.Length; j++)
                {
                    Console.WriteLine("comparando tabela[{0,2:D}]={1,2:D} com tabela[{2,2:D}]={3,2:D}", i, tabela[i], j, tabela[j]);

                    if (tabela[i] > tabela[j])
                    {
                        Console.WriteLine("Antes: ");
                        exibeArrayH(tabela);

                        swaps++;
                        swap(tabela, i, j);

                        // Runs after swap, so tabela[i] already shows the smaller value.
                        Console.WriteLine("TROCA: comparando tabela[{0,2:D}]={1,2:D} com tabela[{2,2:D}]={3,2:D}, trocas={4}", i, tabela[i], j, tabela[j], swaps);
                        Console.WriteLine("Apos:  ");
                        exibeArrayH(tabela);
                    }
                }
            }
            exibeArray(tabela);

            exibeArrayH(tabela);
        }

        static private void swap(int[] array, int x, int y)
        {
            int t = array[x];
            array[x] = array[y];
            array[y] = t;
        }

        static void exibeArray(int[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                Console.WriteLine("array[{0,2:D}]={1,2:D}", i, array[i]);
            }
            Console.WriteLine();
        }

        static void exibeArrayH(int[] array)
        {
            // The format {0,2:D} pads each number to width two, so index and value columns line
            // up.
            for (int i = 0; i < array.Length; i++) { Console.Write("{0,2:D}|", i); }
            Console.WriteLine();
            for (int i = 0; i < array.Length; i++) { Console.Write("{0,2:D}|", array[i]); }
            Console.WriteLine();
        }
    }
}
