using System;
using System.Collections.Generic;
using _3_KnightsTour;

class Program
{
    static void Main(string[] args)
    {
        // Search begins at square (1,1) of an 8x8 board; a single null entry means no tour was found.
        List<Knight> solutions = Calculations.CalculatePaths(new Knight(1, 1, 8));

        if (solutions[0] != null)
        {
            foreach (var solution in solutions)
            {
                foreach (var item in solution.GetFullPath())
                {
                    Console.Write(item + " ");
                }

                Console.WriteLine();
            }
        }
        else
        {
            Console.WriteLine("No solution could be found");
        }

        Console.ReadLine();
    }
}
