// Stand-in for the Small Basic library's Primitive, which no package serves: a value that is a
// text, read as a number where the text is one, or an array of such values.
// The program compares with == and != only, never with Equals or a hash.
#pragma warning disable CS0660, CS0661
namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// A text or an array. An unset value is the empty text and the empty array at once.
    /// </summary>
    public struct Primitive
    {
        private readonly string text;
        
        private readonly System.Collections.Generic.Dictionary<string, Primitive> array;
        
        private Primitive(string text, System.Collections.Generic.Dictionary<string, Primitive> array)
        {
            this.text = text;
            this.array = array;
        }
        
        public static implicit operator Primitive(string value)
        {
            return new Primitive(value, null);
        }
        
        public static implicit operator Primitive(int value)
        {
            return (decimal)value;
        }
        
        public static implicit operator Primitive(double value)
        {
            return (decimal)value;
        }
        
        public static implicit operator Primitive(decimal value)
        {
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        
        public override string ToString()
        {
            return this.text ?? "";
        }
        
        /// <summary>
        /// True when the text is a decimal number in the invariant culture, spaces around it allowed.
        /// </summary>
        private bool TryGetNumber(out decimal number)
        {
            return decimal.TryParse(this.ToString(), System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out number);
        }
        
        /// <summary>
        /// The number of the text, 0 when it is none.
        /// </summary>
        internal decimal GetNumber()
        {
            decimal number;
            return this.TryGetNumber(out number) ? number : 0;
        }
        
        public static Primitive operator +(Primitive left, Primitive right)
        {
            decimal leftNumber;
            decimal rightNumber;
            if (left.TryGetNumber(out leftNumber) && right.TryGetNumber(out rightNumber))
            {
                return leftNumber + rightNumber;
            }
            return left.ToString() + right.ToString();
        }
        
        public static Primitive operator *(Primitive left, Primitive right)
        {
            return left.GetNumber() * right.GetNumber();
        }
        
        public static bool operator ==(Primitive left, Primitive right)
        {
            decimal leftNumber;
            decimal rightNumber;
            if (left.TryGetNumber(out leftNumber) && right.TryGetNumber(out rightNumber))
            {
                return leftNumber == rightNumber;
            }
            return left.ToString() == right.ToString();
        }
        
        public static bool operator !=(Primitive left, Primitive right)
        {
            return !(left == right);
        }
        
        public static bool operator <(Primitive left, Primitive right)
        {
            return left.GetNumber() < right.GetNumber();
        }
        
        public static bool operator >(Primitive left, Primitive right)
        {
            return left.GetNumber() > right.GetNumber();
        }
        
        public static bool operator <=(Primitive left, Primitive right)
        {
            return left.GetNumber() <= right.GetNumber();
        }
        
        public static bool operator >=(Primitive left, Primitive right)
        {
            return left.GetNumber() >= right.GetNumber();
        }
        
        public static bool op_And(bool left, bool right)
        {
            return left && right;
        }
        
        /// <summary>
        /// The entry of the array at the index, compared without regard to case; empty when there is none.
        /// </summary>
        public static Primitive GetArrayValue(Primitive array, Primitive index)
        {
            Primitive value;
            if (array.array != null && array.array.TryGetValue(index.ToString(), out value))
            {
                return value;
            }
            return default(Primitive);
        }
        
        /// <summary>
        /// A copy of the array with the entry at the index set to the value.
        /// </summary>
        public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index)
        {
            System.Collections.Generic.Dictionary<string, Primitive> entries = array.array == null ? new System.Collections.Generic.Dictionary<string, Primitive>(System.StringComparer.OrdinalIgnoreCase) : new System.Collections.Generic.Dictionary<string, Primitive>(array.array, System.StringComparer.OrdinalIgnoreCase);
            entries[index.ToString()] = value;
            return new Primitive(null, entries);
        }
    }
}
