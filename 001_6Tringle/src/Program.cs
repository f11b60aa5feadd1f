/*
 * Builds a ten-row triangle of numbers, prints it, then waits for Enter.
 */
using _6_Tringle;
using System;

class Program
{
    static void Main(string[] args)
    {
        Triangle triangle = new Triangle(10);

        triangle.Print();

        Console.ReadLine();
    }
}
