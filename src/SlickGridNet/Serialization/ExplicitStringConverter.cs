using System;
using Newtonsoft.Json;

namespace SlickGridNet.Serialization
{
	/// <summary>
	/// Writes an IExplicitString as its Value, a JSON string. Nothing reads these back.
	/// </summary>
	public class ExplicitStringConverter : JsonConverter
	{
		public override bool CanRead
		{
			get { return false; }
		}

		public override bool CanConvert(Type objectType)
		{
			return typeof(IExplicitString).IsAssignableFrom(objectType);
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteValue(((IExplicitString)value).Value);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}
	}
}
