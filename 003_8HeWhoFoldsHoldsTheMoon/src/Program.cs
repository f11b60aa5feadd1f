/*
 * Finds how many doublings of the thickness reach the distance, then prints that count and the
 * resulting paper width and height.
 */
using _8_HeWhoFoldsHoldsTheMoon;

const double thickness = 0.0001;
int distance = 384_400_000;
var size = (width: 14.2, height: 10.9);

// This is the ceiling of log2(distance / thickness): log2(3.844e12) ≈ 41.8, so the count is 42.
var count = Calculations.CalculateFoldage(thickness, distance);

Utilities.Output.WriteEmphasis($"You'll have stacked {count} papers");
Utilities.Output.WriteLineEmphasis($"That means your paper will have a width of {Calculations.CalculateSize(count, size).width} and a height of {Calculations.CalculateSize(count, size).height}");
