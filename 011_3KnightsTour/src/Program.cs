/*
 * Searches for a knight's tour starting at square (0, 0) and prints the visited squares in order,
 * or a failure message.
 */
using _3_KnightsTour;

class Program
{
    static void Main(string[] args)
    {
        var solution = Calculations.CalculatePathSingle(new Knight(0, 0));

        if (solution != null)
        {
            foreach (var item in solution.GetFullPath())
            {
                Console.Write(item + " ");
            }
        }
        else
        {
            Console.WriteLine("No solution could be found");
        }

        // Keeps the console open until a line is entered.
        Console.ReadLine();
    }
}
