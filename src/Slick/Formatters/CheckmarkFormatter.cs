/*
 * Formatter type with only an empty constructor; SlickFormatters shares one.
 */
namespace Slick.Formatters
{
    public class CheckmarkFormatter : SlickGridNet.SlickFormatter
    {
        public CheckmarkFormatter()
        {
        }
    }
}
