/*
 * Counts how many doublings take a starting thickness to a distance, then halves A4 paper
 * dimensions by that many folds and prints both results.
 */
using _8_HeWhoFoldsHoldsTheMoon;

namespace _8_HeWhoFoldsHoldsTheMoon
{
    internal static class Calculations
    {
        public static int CalculateFoldage(double thickness, int distance)
        {
            int folds = 0;
            int foldedThickness = 0;

            // Thickness is split into its whole part in foldedThickness and its fractional rest in
            // thickness: 0.6 toward 2 gives 1 + 0.2 after one fold and 2 + 0.4 after two, so 2
            // folds.
            while ((foldedThickness + thickness) < distance)
            {
                foldedThickness *= 2;
                thickness *= 2;

                while (thickness >= 1) 
                {
                    thickness--;
                    foldedThickness++;
                }

                folds++;
            }

            return folds;
        }

        public static (double width, double length) CalculateSize(int count, (double width, double length) size)
        {
            // Each fold halves one side in turn, the length first, so count 3 gives length / 4 and width / 2.
            double factor = Math.Pow(2, -(count / 2));

            return (size.width * factor, size.length * Math.Pow(2, -(count - count / 2)));
        }
    }
}

internal class Program
{
    private static void Main(string[] args)
    {
        int folds = Calculations.CalculateFoldage(0.0001, 384400000);
        Console.WriteLine($"Fold count: {folds}");

        (double width, double length) size = Calculations.CalculateSize(folds, (0.210, 0.297));
        Console.WriteLine($"A4 size paper (210mm, 297mm) size after folding: {size.width}, {size.length}");

        // Waits for Enter so the printed output stays visible.
        Console.ReadLine();
    }
}
