using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {

            int[,] a = {
            {1,2,3},
            {4,5,6}
            };
            int[,] b =
            {  { 1, 2 },
            { 3, 4 },
            { 5, 6 }
            };
            int[,] c; // matriz produto

            int linhaA = a.GetLength(0);
            int colunaA = a.GetLength(1);
            Console.WriteLine("dimensao A: {0}x{1}", linhaA, colunaA); // mostra dimensoa da matrix
            int linhaB = b.GetLength(0);
            int colunaB = b.GetLength(1);
            Console.WriteLine("dimensao B: {0}x{1}", linhaB, colunaB);// mostra dimensoa da matrix
            // Multiplication needs A's column count to equal B's row count; the result is linhaA x
            // colunaB, here 2x2.
            if (colunaA == linhaB) //se coluna A for = linha B pode ser feita a multplicacao
            {
                Console.WriteLine("dimensao C: {0}x{1}", linhaA, colunaB);            

            }
            else
            {
                // se nao for = a matrizes nao podem ser multiplicadas 
                Console.WriteLine("Matrizes nao podem ser multiplicadas");
                return; //termina programa
                
            }
            int linhaC = linhaA;
            int colunaC = colunaB;

            c = new int[linhaC, colunaC]; // cria matriz produto
            // New int arrays start at zero, so += accumulates the sum; k stops at colunaA, which
            // equals linhaB here. Example: C[0,0] = 1*1 + 2*3 + 3*5 = 22.
            for (int i = 0; i < linhaC; ++i)
                for (int j = 0; j < colunaC; ++j)
                    for (int k = 0; k < colunaA; ++k)
                        c[i, j] += a[i, k] * b[k, j];


            for (int linha = 0; linha < linhaC; linha++) // monstra resultado
            {
                for (int coluna = 0; coluna < colunaC; coluna++)

                    Console.Write("C[{0},{1}]={2}\t", linha, coluna, c[linha, coluna]);
                // Ends each row, so the output keeps the matrix shape.
                Console.WriteLine();
            }
        }
    }
}
