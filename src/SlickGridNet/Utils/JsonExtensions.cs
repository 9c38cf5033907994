using Newtonsoft.Json;

namespace SlickGridNet.Utils
{
    internal static class JsonExtensions
    {
        /// <summary>
        /// When formatOutput is false, the writer is returned unchanged with its existing
        /// formatting. When it is true, each nesting level is indented by one tab character.
        /// </summary>
        public static JsonTextWriter SetFormatting(this JsonTextWriter jtw, bool formatOutput)
        {
            if (formatOutput)
            {
                jtw.Formatting = Formatting.Indented;
                jtw.IndentChar = '\t';
                jtw.Indentation = 1;
            }
            return jtw;
        }
    }
}
