using System.Text.RegularExpressions;
using SlickGridNet.Serialization;

namespace SlickGridNet
{
	/// <summary>
	/// Base of the server-side editor types; each is written to the browser as a reference to the
	/// client's editor of the same namespace and name, less the suffix "Editor".
	/// </summary>
	public abstract class SlickEditor : IExplicitObject
	{
		public string ExplicitName
		{
			get { return GetType().Namespace + "." + Regex.Replace(GetType().Name, "Editor$", ""); }
		}
	}
}
