using System.Text.RegularExpressions;

namespace SlickGridNet.Utils
{
	public static class StringUtils
	{
		/// <summary>
		/// The first character must be an ASCII letter or an underscore; later characters may also
		/// be digits. \d in .NET matches any Unicode decimal digit.
		/// </summary>
		private static Regex jsIdentifierRe = new Regex(@"^[a-zA-Z_]{1}[a-zA-Z\d_]*$", RegexOptions.Singleline | RegexOptions.Compiled);

        /// <summary>
        /// Examples: "grid1" and "_g" match, while "1grid", "my-grid" and "" do not. Regex.IsMatch
        /// throws on a null value.
        /// </summary>
        public static bool IsIdentifier(string value)
        {
			return jsIdentifierRe.IsMatch(value);
		}
	}
}
