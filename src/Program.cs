/// <summary>
/// The start: runs the Small Basic program's main body.
/// </summary>
internal static class Program
{
    private static void Main()
    {
        _SmallBasicProgram._Main();
    }
}
