using System.Collections.Generic;
using Newtonsoft.Json;

namespace SlickGridNet
{
	/// <summary>
	/// A set of client-side options keyed by their client names. Only the values that were Set
	/// are written to the browser, each under its name; the defaults stay on the server, since
	/// the client has its own.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public abstract class OptionsBase
	{
		#region Fields

		/// <summary>
		/// The value each option reads back until it is set.
		/// </summary>
		protected readonly Dictionary<string, object> defaultValues = new Dictionary<string, object>();

		/// <summary>
		/// The values that were set; these alone are serialized.
		/// </summary>
		[JsonExtensionData]
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		#endregion Fields

		#region Methods

		/// <summary>
		/// The value last set under the name, else its default, else null.
		/// </summary>
		protected object Get(string name)
		{
			object value;
			if (!values.TryGetValue(name, out value))
			{
				defaultValues.TryGetValue(name, out value);
			}
			return value;
		}

		protected void Set(string name, object value)
		{
			values[name] = value;
		}

		#endregion Methods
	}
}
