using System.Globalization;

namespace Alveren.Feanor.Model
{
    public static class StringExtensions
    {
        /// <summary>
        /// Reads a number written as 0.0 or 0.0E0, with '.' or ',' as decimal separator. The value
        /// is only changed when the text is a number.
        /// </summary>
        public static bool TryParseToDouble(this string text, ref double value)
        {
            double result;
            if (!double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                return false;
            value = result;
            return true;
        }
    }
}
