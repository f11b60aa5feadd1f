/*
 * Checks the program's printed output, and that Shuffle with one seed returns the same reordering
 * on each call without altering the input list.
 */
using FisherYates;

public class FisherYatesTests
{
    [Fact]
    public void StartPrintsDigitsThenAPermutation()
    {
        string[] lines = ProgramRunner.Lines(ProgramRunner.Run(typeof(Calculations)));

        Assert.Equal("0123456789", lines[0]);
        // Sorting the characters must give back the digits, which proves the line is a
        // permutation.
        Assert.Equal("0123456789", string.Concat(lines[1].Order()));
    }

    [Fact]
    public void OneSeedGivesOneOrderAndLeavesInputUntouched()
    {
        List<int> input = [1, 2, 3, 4, 5, 6, 7, 8];

        List<int> first = Calculations.Shuffle(input, 7);

        Assert.Equal(first, Calculations.Shuffle(input, 7));
        Assert.Equal([1, 2, 3, 4, 5, 6, 7, 8], input);
        Assert.Equal(input, first.Order());
    }
}
