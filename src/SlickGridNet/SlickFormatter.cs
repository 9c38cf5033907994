using System.Text.RegularExpressions;
using SlickGridNet.Serialization;

namespace SlickGridNet
{
	/// <summary>
	/// Base of the server-side formatter types; each is written to the browser as a reference to
	/// the client's formatter of the same namespace and name, less the suffix "Formatter".
	/// </summary>
	public abstract class SlickFormatter : IExplicitObject
	{
		public string ExplicitName
		{
			get { return GetType().Namespace + "." + Regex.Replace(GetType().Name, "Formatter$", ""); }
		}
	}
}
