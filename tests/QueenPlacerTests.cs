/*
 * Tests two eight-queens solvers that are built in separate assemblies under one namespace.
 * Version 002 drops mirrored boards, prints each board that remains and ends with their count.
 * Version 010 prints the count of all solutions first, then each placement as eight X Y pairs.
 */
extern alias QueenPlacer002;
extern alias QueenPlacer010;
using Queens002 = QueenPlacer002::QueenPlacer;
using Queens010 = QueenPlacer010::QueenPlacer;

public class QueenPlacerTests
{
    [Fact]
    public void Start002PrintsTheBoardsLeftAfterMirrorsAreDropped()
    {
        string[] lines = ProgramRunner.Lines(ProgramRunner.Run(typeof(Queens002.Calculations)));

        // Each board is counted by its line of 16 '#' characters, so 46 such lines means 46
        // boards.
        Assert.Equal(46, lines.Count(line => line == new string('#', 16)));
        Assert.Equal("46", lines[^1]);
    }

    [Fact]
    public void GetUniqueSolutions002DropsAMirroredBoard()
    {
        List<Queens002.Solution> solutions = Queens002.Calculations.GetSolutions();
        // This maps each Y to 7 - Y, so a queen on row 0 moves to row 7 and the board is
        // reflected.
        var mirror = new Queens002.Solution { Queens = solutions[0].Queens.Select(q => new Queens002.SimpleVector(q.X, 7 - q.Y)).ToList() };

        var unique = Queens002.Calculations.GetUniqueSolutions([solutions[0], mirror, solutions[1]]);

        // The mirror is removed, and the other solutions keep their order.
        Assert.Equal([solutions[0], solutions[1]], unique);
    }

    [Fact]
    public void Start010PrintsNinetyTwoValidPlacements()
    {
        string[] lines = ProgramRunner.Lines(ProgramRunner.Run(typeof(Queens010.Calculations)));

        Assert.Equal("92", lines[0]);
        Assert.Equal(92, lines.Skip(1).Distinct().Count());
        foreach (string line in lines.Skip(1))
        {
            int[] numbers = line.Split(' ').Select(int.Parse).ToArray();
            var queens = Enumerable.Range(0, 8).Select(i => (X: numbers[2 * i], Y: numbers[2 * i + 1])).ToList();
            // Distinct columns, rows and both diagonal families (constant X - Y and constant X +
            // Y) mean no two queens attack each other.
            Assert.Equal(8, queens.Select(q => q.X).Distinct().Count());
            Assert.Equal(8, queens.Select(q => q.Y).Distinct().Count());
            Assert.Equal(8, queens.Select(q => q.X - q.Y).Distinct().Count());
            Assert.Equal(8, queens.Select(q => q.X + q.Y).Distinct().Count());
        }
    }

    [Fact]
    public void GetUniqueSolutions010DropsARepeatedSolution()
    {
        var first = new Queens010.Solution(new Queens010.Solution(0, 0), new(2, 1));
        var second = new Queens010.Solution(new Queens010.Solution(1, 0), new(3, 1));
        var repeat = new Queens010.Solution(new Queens010.Solution(0, 0), new(2, 1));

        // The repeat is built separately but equals first, so it is dropped.
        Assert.Equal([first, second], Queens010.Calculations.GetUniqueSolutions([first, second, repeat]));
    }
}
