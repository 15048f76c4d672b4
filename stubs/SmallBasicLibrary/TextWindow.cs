// Stand-in for the Small Basic library's TextWindow, which no package serves: the console window.
namespace Microsoft.SmallBasic.Library
{
    public static class TextWindow
    {
        /// <summary>
        /// Sets the console's text colour from a colour name such as "darkcyan".
        /// </summary>
        public static Primitive ForegroundColor
        {
            set
            {
                System.ConsoleColor color;
                if (System.Enum.TryParse<System.ConsoleColor>(value.ToString(), true, out color))
                {
                    System.Console.ForegroundColor = color;
                }
            }
        }
        
        public static void Write(Primitive data)
        {
            System.Console.Write(data.ToString());
        }
        
        public static void WriteLine(Primitive data)
        {
            System.Console.WriteLine(data.ToString());
        }
        
        /// <summary>
        /// Reads one typed line and gives its number, 0 when it is none or input has ended.
        /// </summary>
        public static Primitive ReadNumber()
        {
            Primitive line = System.Console.ReadLine() ?? "";
            return line.GetNumber();
        }
        
        /// <summary>
        /// Asks for ENTER and waits for a line; returns at once when input has ended.
        /// </summary>
        public static void PauseIfVisible()
        {
            System.Console.WriteLine("Press ENTER to continue...");
            System.Console.ReadLine();
        }
    }
}
