/*
 * Prints the digits 0 to 9, then a shuffled copy of them on the next line, and waits for Enter
 * before exiting.
 */
using System;
using System.Collections.Generic;
using FisherYates;

class Program
{
    static void Main(string[] args)
    {
        List<int> rango = new List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
        foreach (int i in rango)
            Console.Write(i);

        // Shuffle returns a new list, so reassigning rango is what makes the second loop print the
        // shuffled order.
        rango = Calculations.Shuffle<int>(rango);
        Console.WriteLine();
        foreach (int i in rango)
            Console.Write(i);

        Console.ReadLine();
    }
}
