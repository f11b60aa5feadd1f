/*
 * Solves the default 8-queens board, prints each kept solution followed by a 16-hash separator,
 * prints the count, then waits for input.
 */
using System;
using System.Linq;

namespace QueenPlacer
{
    public class QueenPlacer
    {
        public static void Main(string[] args)
        {
            var sols = Calculations.GetUniqueSolutions(Calculations.GetSolutions());
            for (int i = 0; i < sols.Count; i++)
                Console.WriteLine(sols[i].ToString() + "\n\n" + new string('#', 16));
            Console.WriteLine(sols.Count);
            Console.ReadLine();
        }
    }
}
