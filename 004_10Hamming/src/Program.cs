/*
 * Prints the position-by-position difference count between two fixed phrases, then waits for Enter
 * before exiting.
 */
using _10_Hamming;

class Program
{
    static void Main(string[] args)
    {
        int result = Calculations.GetHammingDistance("Hello My Baby", "Hello My Haney");

        Console.WriteLine(result);
        Console.ReadLine();
    }
}
