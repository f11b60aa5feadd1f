/*
 * Tests two Roman numeral converters that are built in separate assemblies under one namespace.
 * Both print each numeral's value and then the value of a combined string.
 */
extern alias Roman006;
extern alias Roman014;
using Converter006 = Roman006::_7_Roman.RomanConverter;
using Converter014 = Roman014::_7_Roman.RomanConverter;

public class RomanTests
{
    [Theory]
    [InlineData(typeof(Converter006))]
    [InlineData(typeof(Converter014))]
    public void StartPrintsEachNumeral(Type converter)
    {
        // "IVXLCDM" gives 334 because every letter before M precedes a larger one and is
        // subtracted: 1000 - (1+5+10+50+100+500) = 334.
        Assert.Equal(
            ["I => 1", "V => 5", "X => 10", "L => 50", "C => 100", "D => 500", "M => 1000", "IVXLCDM => 334"],
            ProgramRunner.Lines(ProgramRunner.Run(converter)));
    }

    [Fact]
    public void Converter006Rules()
    {
        Assert.Equal(14, Converter006.ConvertRomanToInt("XIV"));
        Assert.Equal(99, Converter006.ConvertRomanToInt("IC"));
        Assert.Equal(0, Converter006.ConvertRomanToInt(""));
        // In 006, "i" and "?" both add nothing, so XiV is 15 and X? is 10.
        Assert.Equal(15, Converter006.ConvertRomanToInt("XiV"));
        Assert.Equal(10, Converter006.ConvertRomanToInt("X?"));
    }

    [Fact]
    public void Converter014TakesLowercaseAndRejectsUnknownCharacters()
    {
        Assert.Equal(14, Converter014.ConvertRomanToInt("xiv"));
        // 014 instead throws FormatException for an unknown letter.
        Assert.Throws<FormatException>(() => Converter014.ConvertRomanToInt("XIZ"));
    }
}
