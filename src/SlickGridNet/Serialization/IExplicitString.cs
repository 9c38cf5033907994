using Newtonsoft.Json;

namespace SlickGridNet.Serialization
{
	/// <summary>
	/// An interface to give custom name for type after serializing.
	/// </summary>
	[JsonConverter(typeof(ExplicitStringConverter))]
	public interface IExplicitString
	{
		/// <summary>
		/// The explicit name that will appeared after serialized object.
		/// </summary>
		string Value { get; }
	}
}
