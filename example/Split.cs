#:project ../src/TextSplit.csproj
using ProDataGrid.FormulaEngine.Excel;

// Usage: Split.cs TEXT DELIMITER [ignoreEmpty]; prints each part in brackets on its own line.
foreach (var part in ExcelTextSplitUtilities.SplitByDelimiter(args[0], args[1], args.Length > 2 && bool.Parse(args[2]), StringComparison.Ordinal))
{
    Console.WriteLine($"[{part}]");
}
