/*
 * Hands out one shared instance of each of the four formatter types, created on first property
 * access. The ?? returns the cached field if set; otherwise it assigns a new formatter and returns
 * it. Every caller then receives the same object for the life of the static class, so state on a
 * formatter is shared.
 */
using SlickGridNet;

namespace Slick.Formatters
{
    public static class SlickFormatters
    {
        #region Private Fields

        private static PercentCompleteFormatter _percentCompleteFormatter;
        private static PercentCompleteBarFormatter _percentCompleteBarFormatter;
        private static YesNoFormatter _yesNoFormatter;
        private static CheckmarkFormatter _checkmarkFormatter;

        #endregion Private Fields

        #region Public Properties

        public static PercentCompleteFormatter PercentCompleteFormatter { get { return _percentCompleteFormatter ?? (_percentCompleteFormatter = new PercentCompleteFormatter()); } }
        public static PercentCompleteBarFormatter PercentCompleteBarFormatter { get { return _percentCompleteBarFormatter ?? (_percentCompleteBarFormatter = new PercentCompleteBarFormatter()); } }
        public static YesNoFormatter YesNoFormatter { get { return _yesNoFormatter ?? (_yesNoFormatter = new YesNoFormatter()); } }
        public static CheckmarkFormatter CheckmarkFormatter { get { return _checkmarkFormatter ?? (_checkmarkFormatter = new CheckmarkFormatter()); } }

        #endregion Public Properties
    }
}
