/*
 * Formatter type with only an empty constructor; SlickFormatters shares one.
 */
namespace Slick.Formatters
{
    public class PercentCompleteFormatter : SlickGridNet.SlickFormatter
    {
        public PercentCompleteFormatter()
        {
        }
    }
}
