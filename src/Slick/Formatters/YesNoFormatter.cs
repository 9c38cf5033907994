/*
 * Formatter type with only an empty constructor; SlickFormatters shares one.
 */
namespace Slick.Formatters
{
    public class YesNoFormatter : SlickGridNet.SlickFormatter
    {
        public YesNoFormatter()
        {
        }
    }
}
