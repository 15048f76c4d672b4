// Stand-in for the Small Basic library's Text, which no package serves: operations on texts.
namespace Microsoft.SmallBasic.Library
{
    public static class Text
    {
        /// <summary>
        /// Joins the two as texts, even where both are numbers.
        /// </summary>
        public static Primitive Append(Primitive text1, Primitive text2)
        {
            return text1.ToString() + text2.ToString();
        }
        
        public static Primitive GetLength(Primitive text)
        {
            return text.ToString().Length;
        }
        
        /// <summary>
        /// The part of the text that begins at start, counted from 1, and runs for length characters.
        /// </summary>
        public static Primitive GetSubText(Primitive text, Primitive start, Primitive length)
        {
            return text.ToString().Substring((int)start.GetNumber() - 1, (int)length.GetNumber());
        }
        
        public static Primitive GetCharacterCode(Primitive character)
        {
            string text = character.ToString();
            return text.Length == 0 ? 0 : (int)text[0];
        }
    }
}
