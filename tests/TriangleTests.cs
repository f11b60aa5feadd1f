/*
 * Checks that the program prints ten rows of Pascal's triangle, each number followed by a space,
 * and that size zero gives no rows.
 */
using _6_Tringle;

public class TriangleTests
{
    [Fact]
    public void StartPrintsTenRowsOfPascalsTriangle()
    {
        string[] rows = ProgramRunner.Lines(ProgramRunner.Run(typeof(Triangle)));

        Assert.Equal(10, rows.Length);
        Assert.Equal("1 9 36 84 126 126 84 36 9 1 ", rows[9]);
    }

    [Fact]
    public void SizeZeroHasNoRows() => Assert.Empty(new Triangle(0).Values);
}
