// Stand-in for the Small Basic library's program host, which no package serves. A console program
// needs nothing from it, and EndProgram leaves the process running so that tests can call _Main.
namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }
        
        public static void EndProgram()
        {
        }
    }
}
