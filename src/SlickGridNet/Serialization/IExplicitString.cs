using Newtonsoft.Json;

namespace SlickGridNet.Serialization
{
	/// <summary>
	/// An interface to write a type as a string after serializing.
	/// </summary>
	[JsonConverter(typeof(ExplicitStringConverter))]
	public interface IExplicitString
	{
		/// <summary>
		/// The string that will appear in place of the serialized object.
		/// </summary>
		string Value { get; }
	}
}
