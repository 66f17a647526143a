/*
 * Splits text at each non-overlapping match of a delimiter string, optionally dropping empty
 * pieces.
 */
namespace ProDataGrid.FormulaEngine.Excel;

internal static class ExcelTextSplitUtilities
{
    public static System.Collections.Generic.List<string> SplitByDelimiter(string text, string delimiter, bool ignoreEmpty, System.StringComparison comparison)
    {
        var result = new System.Collections.Generic.List<string>();
        var start = 0;
        while (true)
        {
            var idx = text.IndexOf(delimiter, start, comparison);
            if (idx < 0)
            {
                var tail = text[start..];
                // The part after the last match is kept even when empty, so "a," yields "a" and ""
                // unless empties are ignored.
                if (!ignoreEmpty || tail.Length > 0)
                {
                    result.Add(tail);
                }

                break;
            }

            var segment = text[start..idx];
            // Adjacent delimiters make empty segments: "a,,b" gives "a","","b", or "a","b" with
            // ignoreEmpty.
            if (!ignoreEmpty || segment.Length > 0)
            {
                result.Add(segment);
            }

            start = idx + delimiter.Length;
        }

        return result;
    }
}
