/*
 * Prints a spiral marking the first 100 primes, then waits for Enter.
 */
using _9_ElSpirale;

internal class Program
{
    private static void Main(string[] args)
    {
        Spiral spiral = new(100, 'X', '_', ' ');
        Console.WriteLine(spiral.ToString());
        Console.ReadLine();
    }
}
