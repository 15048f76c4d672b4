// Console and the working folder belong to the whole process, so no two runs of _Main may overlap.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program's _Main in-process on item and sales files of each test's own.
/// </summary>
public class ProgramTests
{
    /// <summary>
    /// Each line holds name, code, stock and price, split at commas; the names run from 3 to 8
    /// characters, so both the padded and the unpadded widths of the tables show up.
    /// </summary>
    private static readonly string[] Items = new string[]
    {
        "Widget,1001,50,2.50",
        "Notebook,1002,45,1.20",
        "Pen,1003,100,0.99",
        "Stapler,1004,30,7.25",
        "Marker,1005,20,1.10",
    };
    
    /// <summary>
    /// Each line holds date, item code and quantity. Code 9999 matches no item and code 1003 is
    /// sold twice, so matching is tested against a missing code and against repeats.
    /// </summary>
    private static readonly string[] Sales = new string[]
    {
        "2026-01-05,1001,6",
        "2026-01-06,1001,5",
        "2026-01-07,1002,5",
        "2026-01-08,1003,3",
        "2026-01-09,9999,50",
        "2026-01-10,1004,2",
        "2026-01-11,1005,1",
        "2026-01-12,1003,10",
    };
    
    /// <summary>
    /// Writes the two files into a new temporary folder, makes it the working folder, runs _Main
    /// with input already ended, and gives the lines that it printed.
    /// </summary>
    private static string[] Run(string[] items, string[] sales)
    {
        // A random name under the temporary folder gives each run its own files, and since tests
        // run one at a time, no run sees another run's data.
        string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
        System.IO.Directory.CreateDirectory(folder);
        System.IO.File.WriteAllLines(System.IO.Path.Combine(folder, "itemdata.txt"), items);
        System.IO.File.WriteAllLines(System.IO.Path.Combine(folder, "salesdata.txt"), sales);
        // Working folder, output and input belong to the whole process, so they are saved here and
        // put back in the finally block even when _Main throws.
        string previousFolder = System.IO.Directory.GetCurrentDirectory();
        System.IO.TextWriter previousOut = System.Console.Out;
        System.IO.TextReader previousIn = System.Console.In;
        System.IO.StringWriter output = new System.IO.StringWriter();
        try
        {
            System.IO.Directory.SetCurrentDirectory(folder);
            System.Console.SetOut(output);
            // An empty reader makes every ReadLine return null at once, so ReadNumber yields 0 and
            // PauseIfVisible returns without waiting, and _Main cannot block on input.
            System.Console.SetIn(new System.IO.StringReader(""));
            _SmallBasicProgram._Main();
        }
        finally
        {
            System.Console.SetOut(previousOut);
            System.Console.SetIn(previousIn);
            // The old working folder is restored before the delete, so the temporary folder is no
            // longer the working folder when it is removed.
            System.IO.Directory.SetCurrentDirectory(previousFolder);
            System.IO.Directory.Delete(folder, true);
        }
        // Output that ends with a line break yields an empty last element after the split.
        return output.ToString().Split(System.Environment.NewLine);
    }
    
    [Xunit.Fact]
    public void StartPrintsBothTablesQuestion5AndThePromptThenReturns()
    {
        string[] lines = Run(Items, Sales);
        
        Xunit.Assert.Contains("Item Name       Item Code       Stock QUantity       Price Unit", lines);
        Xunit.Assert.Contains("Sales Date       Item Code       SalesQty  ", lines);
        Xunit.Assert.Contains(" QUESTION 5", lines);
        // Only the start of the prompt is matched, since more text may follow it on the same line.
        Xunit.Assert.Contains(lines, line => line.StartsWith(" Press ENTER to go back to Main Menu : "));
    }
    
    [Xunit.Fact]
    public void ItemTableSplitsAtCommasAndPadsFieldsOfUpToSevenCharactersButNotTheLast()
    {
        string[] lines = Run(Items, Sales);
        
        // The three lines skipped come before the first item row. The price, the last field, is
        // never padded.
        Xunit.Assert.Equal(new string[]
        {
            " Widget            1001               50                 2.50",
            " Notebook         1002               45                 1.20",
            " Pen            1003               100                 0.99",
            " Stapler            1004               30                 7.25",
            " Marker            1005               20                 1.10",
        }, System.Linq.Enumerable.Take(System.Linq.Enumerable.Skip(lines, 3), 5));
    }
    
    [Xunit.Fact]
    public void SalesTableSplitsAtCommasWithNoPadding()
    {
        string[] lines = Run(Items, Sales);
        
        // 13 lines are skipped: the 3 before the item rows, the 5 item rows, and 5 lines between
        // them and the first sale.
        Xunit.Assert.Equal(new string[]
        {
            " 2026-01-05        1001             6",
            " 2026-01-06        1001             5",
            " 2026-01-07        1002             5",
            " 2026-01-08        1003             3",
            " 2026-01-09        9999             50",
            " 2026-01-10        1004             2",
            " 2026-01-11        1005             1",
            " 2026-01-12        1003             10",
        }, System.Linq.Enumerable.Take(System.Linq.Enumerable.Skip(lines, 13), 8));
    }
    
    /// <summary>
    /// 6 of 50 warns, 5 of 50 does not, 5 of 45 warns (the limit is 4.5), 10 of 100 does not; the
    /// sale of code 9999, which no item has, prints nothing; the 8-character name stands unpadded.
    /// </summary>
    [Xunit.Fact]
    public void Question5MatchesEachSaleToItsItemAndWarnsAboveATenthOfTheStock()
    {
        string[] lines = Run(Items, Sales);
        
        // If the heading were missing, IndexOf would give -1 and the start would fall to 0, so the
        // comparison fails rather than throws.
        int start = System.Array.IndexOf(lines, " QUESTION 5") + 1;
        // Each sale whose code matches an item prints its code pair, followed by a warning line
        // when the sale is above a tenth of the stock. The second sale of 1003, 10 of 100, is
        // equal to the tenth and so does not warn.
        Xunit.Assert.Equal(new string[]
        {
            "1001 = 1001   ",
            " The item Widget   (1001) has critical stock left",
            "1001 = 1001   ",
            "1002 = 1002   ",
            " The item Notebook(1002) has critical stock left",
            "1003 = 1003   ",
            "1004 = 1004   ",
            "1005 = 1005   ",
            "1003 = 1003   ",
            "",
        }, System.Linq.Enumerable.Take(System.Linq.Enumerable.Skip(lines, start), 10));
    }
}
