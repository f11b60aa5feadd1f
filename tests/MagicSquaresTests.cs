/*
 * Checks that the program prints a 5x5 magic square, with every row, column and both diagonals
 * summing to 65, followed by True, and that CheckMatrix rejects squares that are not magic.
 */
using _5_MagicSquares;

public class MagicSquaresTests
{
    [Fact]
    public void StartPrintsAMagicSquareThenTrue()
    {
        string[] lines = ProgramRunner.Lines(ProgramRunner.Run(typeof(Calculations)));
        int[][] rows = lines.Take(5).Select(line => line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray()).ToArray();

        Assert.All(rows, row => Assert.Equal(65, row.Sum()));
        for (int column = 0; column < 5; column++)
            Assert.Equal(65, rows.Sum(row => row[column]));
        Assert.Equal(65, Enumerable.Range(0, 5).Sum(i => rows[i][i]));
        // This is the anti-diagonal, reached through column 4 - i.
        Assert.Equal(65, Enumerable.Range(0, 5).Sum(i => rows[i][4 - i]));
        Assert.Equal("True", lines[5]);
    }

    [Fact]
    public void CheckMatrixRejectsSquaresThatAreNotMagic()
    {
        // The rows sum to 3 and 7.
        Assert.False(Calculations.CheckMatrix(new[,] { { 1, 2 }, { 3, 4 } }));
        // Rows and columns agree, the diagonals don't.
        Assert.False(Calculations.CheckMatrix(new[,] { { 1, 2 }, { 2, 1 } }));
    }
}
