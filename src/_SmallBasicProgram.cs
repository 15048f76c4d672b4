/// <summary>
/// Reads the first five lines of itemdata.txt and the first eight of salesdata.txt, splits each
/// line into fields wherever character code 44 appears, regroups those fields into item records of
/// four named values and sales records of three, and prints both as tables before calling
/// question_5. All state lives in static fields that _Main and question_5 share. The phases must
/// run in order: splitting reads str and length, regrouping reads the flat field lists, and
/// question_5 reads item and sales. The loop bounds are fixed, so later lines are never read.
/// Records come out right only when every item line holds four fields and every sales line holds
/// three.
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Selects which file a pass works on: 1 for the itemdata.txt lines and 2 for the salesdata.txt
    /// lines. The reading loop and the splitting loop both run n from 1 to 2 and branch on it. It
    /// is also the first index into str and length, so row 1 of those arrays always holds item text
    /// and row 2 holds sales text.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive n;
    
    /// <summary>
    /// Line number within the current file, running 1 to 5 for items and 1 to 8 for sales. It is
    /// passed directly to File.ReadLine, so line numbering starts at 1. question_5 reuses it as the
    /// item record index and overwrites whatever value _Main left in it.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive i;
    
    /// <summary>
    /// Raw file text as a two-level array, where str[n][i] holds line i of file n. Each write reads
    /// row n, sets slot i in that row, stores the row back at n and assigns the returned array to
    /// this field. That is why each update nests two SetArrayValue calls.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive str;
    
    /// <summary>
    /// Character count of each str[n][i], stored once when the line is read. The splitting loop
    /// uses it both as the upper bound for j and to recognise the line's last character. A line of
    /// length 0 makes that loop run zero times, so the line adds no fields and does not move t.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive length;
    
    /// <summary>
    /// Next free slot in the flat field list being filled, then the record index in the regroup and
    /// print loops. Before the item pass it is 1, and it keeps rising across all five item lines,
    /// so linesp is numbered continuously. It is reset to 1 before the sales pass, so linesp1 also
    /// starts at 1. Each stored field advances it by one: five lines of four fields leave it at 21.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive t;
    
    /// <summary>
    /// Character position within str[n][i] during splitting. It runs from 1 up to length[n][i] and
    /// is passed as the start position to Text.GetSubText with a count of 1. question_5 reuses it
    /// as the sales record index.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive j;
    
    /// <summary>
    /// The single character at position j. It is the piece appended to line, and its code decides
    /// whether the current field continues or ends. The @ prefix only lets the C# identifier be
    /// spelled char.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive @char;
    
    private static Microsoft.SmallBasic.Library.Primitive code;
    
    /// <summary>
    /// Accumulator for the field currently being built. It is reset to "" after every stored field,
    /// including the one closed by a line's last character. Because of that reset, no text from one
    /// file line runs into the first field of the next.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive line;
    
    /// <summary>
    /// Flat, 1-based list of item fields in file order, filled by the n = 1 pass. A field closed by
    /// code 44 gets three spaces appended if it has 7 characters or fewer; longer fields are stored
    /// unchanged. The field ended by the line's last character includes that character and is never
    /// padded. Example: a field A1 closed by a separator is stored as A1 followed by three spaces,
    /// length 5.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive linesp;
    
    /// <summary>
    /// Flat, 1-based list of sales fields, filled by the n = 2 pass in the same way as linesp but
    /// with no padding step. Each entry therefore holds exactly the characters between separators
    /// or up to the line's end.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive linesp1;
    
    /// <summary>
    /// Read position in linesp while regrouping items. It advances once for each k step, four per
    /// record, so record t takes linesp[4t-3] through linesp[4t]. For t = 2 that is entries 5 to 8,
    /// and record 5 ends at entry 20. The records line up only if every item line produced exactly
    /// four fields.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive counter;
    
    /// <summary>
    /// Field number inside one record during regrouping, 1 to 4 for items and 1 to 3 for sales. Its
    /// value picks the named key under which the current flat entry is stored, following the order
    /// the fields appear in each file line.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive k;
    
    /// <summary>
    /// Item records indexed 1 to 5. Each is an inner array keyed ItemName, ItemCode, StockQty and
    /// PriceUnit, and each value holds the linesp entry exactly as it was stored, padding included,
    /// so the printed table shows those trailing spaces.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive item;
    
    /// <summary>
    /// Read position in linesp1 while regrouping sales, advancing three steps per record, so record
    /// t takes linesp1[3t-2] through linesp1[3t]. Record 8 ends at entry 24, which is the last
    /// entry that eight three-field lines produce.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive salescounter;
    
    /// <summary>
    /// Sales records indexed 1 to 8, each keyed SalesDate, ItemCode and SalesQty and filled in
    /// order from linesp1. After the sales table is printed, question_5 compares all eight of them
    /// with the five item records.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive sales;
    
    private static Microsoft.SmallBasic.Library.Primitive uselessbutton;
    
    /// <summary>
    /// Runs the phases in a fixed order: read raw lines into str and length, split them character
    /// by character into linesp and linesp1, regroup those lists into item and sales, print both
    /// tables, then call question_5 and pause. Trace for an item line whose fields Pen, A1, 50 and
    /// 3 are joined by the code-44 character: linesp gains Pen, A1 and 50, each with three spaces
    /// appended because each is no longer than 7 characters. It then gains 3, which is closed by
    /// the line's last character and is not padded. Sales lines follow the same path without
    /// padding.
    /// </summary>
    internal static void _Main()
    {
        // Begin Program 
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        // TextWindow.ForegroundColor = "darkcyan"
        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = ((Microsoft.SmallBasic.Library.Primitive)("darkcyan"));
        // n = 1
        n = ((Microsoft.SmallBasic.Library.Primitive)(1));
        // While ((n <= 2))
        while ((n <= ((Microsoft.SmallBasic.Library.Primitive)(2))))
        {
            // If (n = 1) Then
            if ((n == ((Microsoft.SmallBasic.Library.Primitive)(1))))
            {
                // For i = 1 To 5
                for (i = ((Microsoft.SmallBasic.Library.Primitive)(1)); (i <= ((Microsoft.SmallBasic.Library.Primitive)(5))); i = (i + 1))
                {
                    // str[n][i] = File.ReadLine("itemdata.txt", i)
                    str = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine(((Microsoft.SmallBasic.Library.Primitive)("itemdata.txt"))
                                    , i), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(str, n), i), str, n);
                    // length[n][i] = Text.GetLength(str[n][i])
                    length = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Text.GetLength(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(str, n), i))
                                    , Microsoft.SmallBasic.Library.Primitive.GetArrayValue(length, n), i), length, n);
                }
            }
            else
            {
                // For i = 1 To 8
                for (i = ((Microsoft.SmallBasic.Library.Primitive)(1)); (i <= ((Microsoft.SmallBasic.Library.Primitive)(8))); i = (i + 1))
                {
                    // str[n][i] = File.ReadLine("salesdata.txt", i)
                    str = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine(((Microsoft.SmallBasic.Library.Primitive)("salesdata.txt"))
                                    , i), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(str, n), i), str, n);
                    // length[n][i] = Text.GetLength(str[n][i])
                    length = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Text.GetLength(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(str, n), i))
                                    , Microsoft.SmallBasic.Library.Primitive.GetArrayValue(length, n), i), length, n);
                }
            }
            // n = n + 1
            n = (n + 1);
        }
        // t=1
        t = ((Microsoft.SmallBasic.Library.Primitive)(1));
        // n = 1
        n = ((Microsoft.SmallBasic.Library.Primitive)(1));
        // While ((n <= 2))
        while ((n <= ((Microsoft.SmallBasic.Library.Primitive)(2))))
        {
            // If (n = 1) Then
            if ((n == ((Microsoft.SmallBasic.Library.Primitive)(1))))
            {
                // For i = 1 To 5
                for (i = ((Microsoft.SmallBasic.Library.Primitive)(1)); (i <= ((Microsoft.SmallBasic.Library.Primitive)(5))); i = (i + 1))
                {
                    // For j = 1 To length[n][i]
                    for (j = ((Microsoft.SmallBasic.Library.Primitive)(1)); (j <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(length, 
                                    n), i)); j = (j + 1))
                    {
                        // char = Text.GetSubText(str[n][i], j, 1)
                        @char = Microsoft.SmallBasic.Library.Text.GetSubText(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(str, 
                                        n), i), j, ((Microsoft.SmallBasic.Library.Primitive)(1)));
                        // code = Text.GetCharacterCode(char)
                        code = Microsoft.SmallBasic.Library.Text.GetCharacterCode(@char);
                        // If j = length[n][i] Then
                        if ((j == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(length, 
                                        n), i)))
                        {
                            // line = Text.Append(line, char)
                            line = Microsoft.SmallBasic.Library.Text.Append(line, @char);
                            // linesp[t] = line
                            linesp = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(line, linesp, t);
                            // t = t + 1
                            t = (t + 1);
                            // line = ""
                            line = ((Microsoft.SmallBasic.Library.Primitive)(""));
                        }
                        // If ((code <> 44) And (j <> length[n][i]))Then
                        if ((Microsoft.SmallBasic.Library.Primitive.op_And((code != ((Microsoft.SmallBasic.Library.Primitive)(44))), (j != Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(length, 
                                            n), i)))))
                        {
                            // line = Text.Append(line, char)
                            line = Microsoft.SmallBasic.Library.Text.Append(line, @char);
                        }
                        else
                        {
                            // If  (code = 44) Then
                            if ((code == ((Microsoft.SmallBasic.Library.Primitive)(44))))
                            {
                                // If  (Text.GetLength(line) <= 7) Then
                                if ((Microsoft.SmallBasic.Library.Text.GetLength(line) <= ((Microsoft.SmallBasic.Library.Primitive)(7))))
                                {
                                    // line = line + "   "
                                    line = (line + ((Microsoft.SmallBasic.Library.Primitive)("   ")));
                                }
                                // linesp[t] = line
                                linesp = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(line, linesp, t);
                                // line = ""
                                line = ((Microsoft.SmallBasic.Library.Primitive)(""));
                                // t = t + 1
                                t = (t + 1);
                            }
                        }
                    }
                }
            }
            else
            {
                // t = 1
                t = ((Microsoft.SmallBasic.Library.Primitive)(1));
                // For i = 1 To 8
                for (i = ((Microsoft.SmallBasic.Library.Primitive)(1)); (i <= ((Microsoft.SmallBasic.Library.Primitive)(8))); i = (i + 1))
                {
                    // For j = 1 To length[n][i]
                    for (j = ((Microsoft.SmallBasic.Library.Primitive)(1)); (j <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(length, 
                                    n), i)); j = (j + 1))
                    {
                        // char = Text.GetSubText(str[n][i], j, 1)
                        @char = Microsoft.SmallBasic.Library.Text.GetSubText(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(str, 
                                        n), i), j, ((Microsoft.SmallBasic.Library.Primitive)(1)));
                        // code = Text.GetCharacterCode(char)
                        code = Microsoft.SmallBasic.Library.Text.GetCharacterCode(@char);
                        // If j = length[n][i] Then
                        if ((j == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(length, 
                                        n), i)))
                        {
                            // line = Text.Append(line, char)
                            line = Microsoft.SmallBasic.Library.Text.Append(line, @char);
                            // linesp1[t] = line
                            linesp1 = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(line, linesp1, t);
                            // line = ""
                            line = ((Microsoft.SmallBasic.Library.Primitive)(""));
                            // t = t + 1
                            t = (t + 1);
                        }
                        // If ((code <> 44) And (j <> length[n][i]))Then
                        if ((Microsoft.SmallBasic.Library.Primitive.op_And((code != ((Microsoft.SmallBasic.Library.Primitive)(44))), (j != Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(length, 
                                            n), i)))))
                        {
                            // line = Text.Append(line, char)
                            line = Microsoft.SmallBasic.Library.Text.Append(line, @char);
                        }
                        else
                        {
                            // If  (code = 44) Then
                            if ((code == ((Microsoft.SmallBasic.Library.Primitive)(44))))
                            {
                                // linesp1[t] = line
                                linesp1 = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(line, linesp1, t);
                                // line = ""
                                line = ((Microsoft.SmallBasic.Library.Primitive)(""));
                                // t = t + 1
                                t = (t + 1);
                            }
                        }
                    }
                }
            }
            // n = n + 1
            n = (n + 1);
        }
        // counter = 1
        counter = ((Microsoft.SmallBasic.Library.Primitive)(1));
        // t = 1
        t = ((Microsoft.SmallBasic.Library.Primitive)(1));
        // While ((t <= 5))
        while ((t <= ((Microsoft.SmallBasic.Library.Primitive)(5))))
        {
            // For k = 1 To 4
            for (k = ((Microsoft.SmallBasic.Library.Primitive)(1)); (k <= ((Microsoft.SmallBasic.Library.Primitive)(4))); k = (k + 1))
            {
                // If (k = 1) Then
                if ((k == ((Microsoft.SmallBasic.Library.Primitive)(1))))
                {
                    // item[t]["ItemName"] = linesp[counter]
                    item = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(linesp, 
                                    counter), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, t), ((Microsoft.SmallBasic.Library.Primitive)("ItemName"))), item, t);
                }
                else
                {
                    // If k = 2 Then
                    if ((k == ((Microsoft.SmallBasic.Library.Primitive)(2))))
                    {
                        // item[t]["ItemCode"] = linesp[counter]
                        item = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(linesp, 
                                        counter), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, t), ((Microsoft.SmallBasic.Library.Primitive)("ItemCode"))), item, t);
                    }
                    else
                    {
                        // If (k = 3) Then
                        if ((k == ((Microsoft.SmallBasic.Library.Primitive)(3))))
                        {
                            // item[t]["StockQty"] = linesp[counter]
                            item = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(linesp, 
                                            counter), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, t), ((Microsoft.SmallBasic.Library.Primitive)("StockQty"))), item, t);
                        }
                        else
                        {
                            // If (k = 4) Then
                            if ((k == ((Microsoft.SmallBasic.Library.Primitive)(4))))
                            {
                                // item[t]["PriceUnit"] = linesp[counter]
                                item = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(linesp, 
                                                counter), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, t), ((Microsoft.SmallBasic.Library.Primitive)("PriceUnit"))), item, t);
                            }
                        }
                    }
                }
                // counter = counter + 1
                counter = (counter + 1);
            }
            // t = t + 1
            t = (t + 1);
        }
        // TextWindow.WriteLine("*************************************************************************")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("*************************************************************************")));
        // TextWindow.WriteLine("Item Name       Item Code       Stock QUantity       Price Unit")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Item Name       Item Code       Stock QUantity       Price Unit")));
        // TextWindow.WriteLine("*************************************************************************")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("*************************************************************************")));
        // t = 1
        t = ((Microsoft.SmallBasic.Library.Primitive)(1));
        // While ((t <= 5))
        while ((t <= ((Microsoft.SmallBasic.Library.Primitive)(5))))
        {
            // TextWindow.WriteLine(" " + item[t]["ItemName"] + "         " + item[t]["ItemCode"] + "            " + item[t]["StockQty"] + "              " + item[t]["PriceUnit"])
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((((((((((((Microsoft.SmallBasic.Library.Primitive)(" ") + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, 
                                    t), ((Microsoft.SmallBasic.Library.Primitive)("ItemName")))) + ((Microsoft.SmallBasic.Library.Primitive)("         "))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, 
                                    t), ((Microsoft.SmallBasic.Library.Primitive)("ItemCode")))) + ((Microsoft.SmallBasic.Library.Primitive)("            "))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, 
                                    t), ((Microsoft.SmallBasic.Library.Primitive)("StockQty")))) + ((Microsoft.SmallBasic.Library.Primitive)("              "))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, 
                                    t), ((Microsoft.SmallBasic.Library.Primitive)("PriceUnit")))))))));
            // t = t + 1
            t = (t + 1);
        }
        // TextWindow.WriteLine("*************************************************************************")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("*************************************************************************")));
        // TextWindow.WriteLine(" ")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" ")));
        // salescounter = 1
        salescounter = ((Microsoft.SmallBasic.Library.Primitive)(1));
        // t = 1
        t = ((Microsoft.SmallBasic.Library.Primitive)(1));
        // While ((t <= 8))
        while ((t <= ((Microsoft.SmallBasic.Library.Primitive)(8))))
        {
            // For k = 1 To 3
            for (k = ((Microsoft.SmallBasic.Library.Primitive)(1)); (k <= ((Microsoft.SmallBasic.Library.Primitive)(3))); k = (k + 1))
            {
                // If (k = 1) Then
                if ((k == ((Microsoft.SmallBasic.Library.Primitive)(1))))
                {
                    // sales[t]["SalesDate"] = linesp1[salescounter]
                    sales = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(linesp1, 
                                    salescounter), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sales, t), ((Microsoft.SmallBasic.Library.Primitive)("SalesDate"))), sales, t);
                }
                else
                {
                    // If k = 2 Then
                    if ((k == ((Microsoft.SmallBasic.Library.Primitive)(2))))
                    {
                        // sales[t]["ItemCode"] = linesp1[salescounter]
                        sales = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(linesp1, 
                                        salescounter), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sales, t), ((Microsoft.SmallBasic.Library.Primitive)("ItemCode"))), sales, t);
                    }
                    else
                    {
                        // If (k = 3) Then
                        if ((k == ((Microsoft.SmallBasic.Library.Primitive)(3))))
                        {
                            // sales[t]["SalesQty"] = linesp1[salescounter]
                            sales = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(linesp1, 
                                            salescounter), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sales, t), ((Microsoft.SmallBasic.Library.Primitive)("SalesQty"))), sales, t);
                        }
                    }
                }
                // salescounter = salescounter + 1
                salescounter = (salescounter + 1);
            }
            // t = t + 1
            t = (t + 1);
        }
        // TextWindow.WriteLine("*************************************************************************")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("*************************************************************************")));
        // TextWindow.WriteLine("Sales Date       Item Code       SalesQty  ")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Sales Date       Item Code       SalesQty  ")));
        // TextWindow.WriteLine("*************************************************************************")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("*************************************************************************")));
        // t = 1
        t = ((Microsoft.SmallBasic.Library.Primitive)(1));
        // While ((t <= 8))
        while ((t <= ((Microsoft.SmallBasic.Library.Primitive)(8))))
        {
            // TextWindow.WriteLine(" "+ sales[t]["SalesDate"] + "        " + sales[t]["ItemCode"] + "             " + sales[t]["SalesQty"])
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((((((((((((Microsoft.SmallBasic.Library.Primitive)(" ") + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sales, 
                                    t), ((Microsoft.SmallBasic.Library.Primitive)("SalesDate")))) + ((Microsoft.SmallBasic.Library.Primitive)("        "))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sales, 
                                    t), ((Microsoft.SmallBasic.Library.Primitive)("ItemCode")))) + ((Microsoft.SmallBasic.Library.Primitive)("             "))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sales, 
                                    t), ((Microsoft.SmallBasic.Library.Primitive)("SalesQty")))))))))));
            // t = t + 1
            t = (t + 1);
        }
        // question_5()
        question_5();
        // TextWindow.PauseIfVisible()
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        // End Program
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    
    /// <summary>
    /// Compares every sales row with every item row, 8 times 5 gives 40 checks. A line with both
    /// codes is printed each time the codes are equal. A warning is printed when the sold quantity
    /// is more than a tenth of the stock. Example: stock 50 gives a limit of 5, so a quantity of 6
    /// warns and 5 does not. The limit can be a fraction: stock 45 gives 4.5, so 5 warns. The
    /// shared i and j are overwritten here, so nothing that runs after this call may depend on
    /// their earlier values. ReadNumber only serves to wait for the user, and its value goes
    /// unused.
    /// </summary>
    internal static void question_5()
    {
        // TextWindow.WriteLine("")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("")));
        // TextWindow.WriteLine(" QUESTION 5")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" QUESTION 5")));
        // For j = 1 To 8
        for (j = ((Microsoft.SmallBasic.Library.Primitive)(1)); (j <= ((Microsoft.SmallBasic.Library.Primitive)(8))); j = (j + 1))
        {
            // For i = 1 To 5
            for (i = ((Microsoft.SmallBasic.Library.Primitive)(1)); (i <= ((Microsoft.SmallBasic.Library.Primitive)(5))); i = (i + 1))
            {
                // If (sales[j]["itemcode"] = item[i]["itemCode"]) Then
                if ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sales, 
                                j), ((Microsoft.SmallBasic.Library.Primitive)("itemcode"))) == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, 
                                i), ((Microsoft.SmallBasic.Library.Primitive)("itemCode")))))
                {
                    // TextWindow.WriteLine(sales[j]["itemcode"] + " = " + item[i]["itemCode"])
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(((((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sales, 
                                        j), ((Microsoft.SmallBasic.Library.Primitive)("itemcode")))) + ((Microsoft.SmallBasic.Library.Primitive)(" = "))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, 
                                        i), ((Microsoft.SmallBasic.Library.Primitive)("itemCode"))))));
                }
                // If (sales[j]["itemcode"] = item[i]["itemCode"] And (sales[j]["SalesQty"] > item[i]["stockQty"]*0.1)) Then
                if ((Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sales, 
                                    j), ((Microsoft.SmallBasic.Library.Primitive)("itemcode"))) == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, 
                                    i), ((Microsoft.SmallBasic.Library.Primitive)("itemCode")))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sales, 
                                    j), ((Microsoft.SmallBasic.Library.Primitive)("SalesQty"))) > (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, 
                                    i), ((Microsoft.SmallBasic.Library.Primitive)("stockQty"))) * ((Microsoft.SmallBasic.Library.Primitive)(0.1)))))))
                {
                    // TextWindow.WriteLine(" The item "+item[i]["itemName"] + "(" + sales[j]["itemcode"] + ") has critical stock left")
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(((((((((Microsoft.SmallBasic.Library.Primitive)(" The item ") + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(item, 
                                            i), ((Microsoft.SmallBasic.Library.Primitive)("itemName")))) + ((Microsoft.SmallBasic.Library.Primitive)("("))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sales, 
                                            j), ((Microsoft.SmallBasic.Library.Primitive)("itemcode")))) + ((Microsoft.SmallBasic.Library.Primitive)(") has critical stock left")))))));
                }
            }
        }
        // TextWindow.WriteLine("")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("")));
        // TextWindow.WriteLine("")
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("")));
        // TextWindow.Write(" Press ENTER to go back to Main Menu : ")
        Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)(" Press ENTER to go back to Main Menu : ")));
        // uselessbutton = TextWindow.ReadNumber()
        uselessbutton = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
    }
}
