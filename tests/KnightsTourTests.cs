/*
 * Tests two knight's tour versions that are built in separate assemblies under one namespace and
 * reached through extern aliases. A Knight is built from a previous Knight plus a move. CanMove
 * refuses a target off the board or on a square already in that chain.
 */
extern alias KnightsTour007;
extern alias KnightsTour011;
using Tour007 = KnightsTour007::_3_KnightsTour;
using Tour011 = KnightsTour011::_3_KnightsTour;

public class KnightsTourTests
{
    [Fact]
    public void Start007EndsWithToursOrTheNoSolutionLine()
    {
        string[] lines = ProgramRunner.Lines(ProgramRunner.Run(typeof(Tour007.Knight)));

        if (lines is not ["No solution could be found"])
            Assert.All(lines, line => Assert.Equal(64, line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Distinct().Count()));
    }

    [Fact]
    public void CalculatePathSingle007FindsTheOneSquareTourAndNoneOnThreeByThree()
    {
        var single = new Tour007.Knight(1, 1, 1);

        // A 1x1 board is already fully toured, so the same knight comes back; a 3x3 board has no
        // tour and gives null.
        Assert.Same(single, Tour007.Calculations.CalculatePathSingle(single));
        Assert.Null(Tour007.Calculations.CalculatePathSingle(new Tour007.Knight(1, 1, 3)));
    }

    [Fact]
    public void Knight007RefusesOffBoardAndVisitedSquaresAndListsItsPath()
    {
        var first = new Tour007.Knight(1, 1, 8);
        var second = new Tour007.Knight(first, (2, 1), Tour007.Knight.Movements, 8);

        Assert.False(first.CanMove((-2, -1)));
        Assert.False(second.CanMove((-2, -1)));
        Assert.True(second.CanMove((2, 1)));
        // The path lists the newest square first, as X;Y, so (1,1) plus (2,1) gives "3;2".
        Assert.Equal(["3;2", "1;1"], second.GetFullPath());
    }

    [Fact]
    public void Start011PrintsAKnightsTourFromA0()
    {
        string[] squares = ProgramRunner.Run(typeof(Tour011.Knight)).Split(' ', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        // A square prints as a column letter and a row digit, so "C5" becomes (2, 5).
        var steps = squares.Select(square => (X: square[0] - 'A', Y: square[1] - '0')).ToList();

        Assert.Equal("A0", squares[0]);
        Assert.Equal(64, squares.Distinct().Count());
        // The product of the absolute differences is 2 only when they are 1 and 2, which is a
        // knight's L-move.
        for (int i = 1; i < steps.Count; i++)
            Assert.Equal(2, Math.Abs(steps[i].X - steps[i - 1].X) * Math.Abs(steps[i].Y - steps[i - 1].Y));
    }

    [Fact]
    public void Knight011RefusesOffBoardAndVisitedSquares()
    {
        var first = new Tour011.Knight(0, 0);
        var second = new Tour011.Knight(first, (2, 1));

        Assert.False(first.CanMove(-1, -2));
        // Moving (-2,-1) from (2,1) lands on the visited start.
        Assert.False(second.CanMove(-2, -1));
        Assert.True(second.CanMove(2, 1));
    }
}
