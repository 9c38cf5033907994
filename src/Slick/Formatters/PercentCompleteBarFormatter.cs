/*
 * Formatter type with only an empty constructor; SlickFormatters shares one.
 */
using SlickGridNet;

namespace Slick.Formatters
{
    public class PercentCompleteBarFormatter : SlickFormatter
    {
        public PercentCompleteBarFormatter()
        {
        }
    }
}
