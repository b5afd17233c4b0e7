// Stand-in for the KP352 receipt printer's library: it formats text for the printer and sends nothing.
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace KP352Printer
{
    public class Printer
    {
        /// <summary>
        /// A printer prints left to right, so right-to-left text is put in visual order: the
        /// characters are reversed, while runs of digits and Latin letters keep their own order.
        /// The result is in the Arabic code page 1256.
        /// </summary>
        public byte[] FormatRtlArbBytes(string text)
        {
            var visual = Regex.Replace(new string(text.Reverse().ToArray()), "[0-9A-Za-z]+",
                m => new string(m.Value.Reverse().ToArray()));
            return Encoding.GetEncoding(1256).GetBytes(visual);
        }
    }
}
