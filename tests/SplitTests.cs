/*
 * Checks that SplitByDelimiter keeps or drops empty parts, matches the delimiter without regard to
 * case, and handles a delimiter that could overlap itself.
 */
using System;
using ProDataGrid.FormulaEngine.Excel;
using Xunit;

public class SplitTests
{
    [Fact]
    public void SplitByDelimiter_SplitsText()
    {
        Assert.Equal(new[] { "a", "", "b", "" }, ExcelTextSplitUtilities.SplitByDelimiter("a,,b,", ",", false, StringComparison.Ordinal));
        Assert.Equal(new[] { "a", "b" }, ExcelTextSplitUtilities.SplitByDelimiter("a,,b,", ",", true, StringComparison.Ordinal));
        Assert.Equal(new[] { "a", "b" }, ExcelTextSplitUtilities.SplitByDelimiter("aXb", "x", false, StringComparison.OrdinalIgnoreCase));
        // The first "aa" match takes two characters, leaving "" before it and "a" after, so
        // matches do not overlap.
        Assert.Equal(new[] { "", "a" }, ExcelTextSplitUtilities.SplitByDelimiter("aaa", "aa", false, StringComparison.Ordinal));
    }
}
