// Stand-in for the Small Basic library's File, which no package serves: reads a text file line by line.
namespace Microsoft.SmallBasic.Library
{
    public static class File
    {
        /// <summary>
        /// The line at the number, counted from 1; empty when the file or the line is missing.
        /// </summary>
        public static Primitive ReadLine(Primitive filePath, Primitive lineNumber)
        {
            string path = filePath.ToString();
            int number = (int)lineNumber.GetNumber();
            if (!System.IO.File.Exists(path) || number < 1)
            {
                return "";
            }
            return System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Skip(System.IO.File.ReadLines(path), number - 1)) ?? "";
        }
    }
}
