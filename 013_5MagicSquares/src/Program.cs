/*
 * Builds a 5×5 square, prints it row by row, prints whether it passes the magic check, then waits
 * for input.
 */
using _5_MagicSquares;

int[,] nums = Calculations.GenerateMatrix_Middle(5);
for (int i = 0; i < nums.GetLength(1); i++) {
    for (int j = 0; j < nums.GetLength(0); j++) {
        Console.Write($"{nums[j, i]} ");
    }
    Console.WriteLine();
}
bool res = Calculations.CheckMatrix(nums);
Console.WriteLine(res);
Console.ReadLine();
