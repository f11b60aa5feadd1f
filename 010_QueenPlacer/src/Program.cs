/*
 * Finds queen placements for an 8-by-8 board, starting from an empty board, then prints how many
 * were found and each one.
 */
using QueenPlacer;

internal class Program
{
    private static void Main(string[] args)
    {
        var ret = Calculations.GetSolutions(0, null, 8);

        Console.WriteLine(ret.Count);
        foreach (var sol in ret)
            Console.WriteLine(sol);
    }
}
