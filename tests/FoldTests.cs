/*
 * Tests two fold calculators that are built in separate assemblies sharing one namespace, so
 * extern aliases tell them apart. Each program is run end to end, and then CalculateFoldage and
 * CalculateSize are called directly. In 003 the sheet grows with each fold, while in 015 it
 * shrinks.
 */
extern alias Moon003;
extern alias Moon015;
using Fold003 = Moon003::_8_HeWhoFoldsHoldsTheMoon;
using Fold015 = Moon015::_8_HeWhoFoldsHoldsTheMoon;

public class FoldTests
{
    [Fact]
    public void Start003PrintsFoldCountAndSize()
    {
        string output = ProgramRunner.Run(typeof(Fold003.Calculations));

        Assert.Contains("You'll have stacked 42 papers", output);
        Assert.Contains("That means your paper will have a width of 29779558.4 and a height of 22858956.8", output);
    }

    [Fact]
    public void Calculations003FoldsAndDoubles()
    {
        Assert.Equal(10, Fold003.Calculations.CalculateFoldage(1, 1000));
        // An odd count doubles the width once, then both sides once per two folds.
        Assert.Equal((4.0, 2.0), Fold003.Calculations.CalculateSize(3, (1, 1)));
        Assert.Equal((4.0, 4.0), Fold003.Calculations.CalculateSize(4, (1, 1)));
    }

    [Fact]
    public void Start015PrintsFoldCountAndA4Size()
    {
        string[] lines = ProgramRunner.Lines(ProgramRunner.Run(typeof(Fold015.Calculations)));

        Assert.Equal("Fold count: 42", lines[0]);
        // Each A4 side, in metres, is divided by 2^21, which is half of the 42 printed folds for
        // each side.
        Assert.Equal($"A4 size paper (210mm, 297mm) size after folding: {0.210 / Math.Pow(2, 21)}, {0.297 / Math.Pow(2, 21)}", lines[1]);
    }

    [Fact]
    public void Calculations015FoldsAndHalves()
    {
        Assert.Equal(10, Fold015.Calculations.CalculateFoldage(1, 1000));
        // Three folds from (1, 1) halve the width once and the height twice.
        Assert.Equal((0.5, 0.25), Fold015.Calculations.CalculateSize(3, (1, 1)));
    }
}
