using Newtonsoft.Json;

namespace SlickGridNet.Serialization
{
	/// <summary>
	/// An interface to give custom name for type after serializing.
	/// </summary>
	[JsonConverter(typeof(ExplicitObjectConverter))]
	public interface IExplicitObject
	{
		/// <summary>
		/// The explicit name that will appeared after serialized object.
		/// </summary>
		string ExplicitName { get; }
    }
}
