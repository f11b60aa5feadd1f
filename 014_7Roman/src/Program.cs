/*
 * Prints each single Roman symbol and one combined string next to the integer RomanConverter
 * computes for it, then waits for input.
 */
using _7_Roman;
using System.Collections.Generic;

internal class Program
{
    private static void Main(string[] args)
    {

        List<string> romanNumbers = new()
        {
            "I",
            "V",
            "X",
            "L",
            "C",
            "D",
            "M",
            "IVXLCDM"
        };

        foreach (var number in romanNumbers)
        {
            // Every symbol in the last entry is smaller than the next one, so it reads as
            // -1-5-10-50-100-500+1000 and prints 334.
            Console.WriteLine($"{number} => {RomanConverter.ConvertRomanToInt(number)}");
        }

        Console.ReadLine();
    }
}
