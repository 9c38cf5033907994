using System;
using Newtonsoft.Json;

namespace SlickGridNet.Serialization
{
	/// <summary>
	/// Writes an IExplicitObject as its ExplicitName, unquoted, so that the browser gets a
	/// reference to the object of that name. Nothing reads these back.
	/// </summary>
	public class ExplicitObjectConverter : JsonConverter
	{
		public override bool CanRead
		{
			get { return false; }
		}

		public override bool CanConvert(Type objectType)
		{
			return typeof(IExplicitObject).IsAssignableFrom(objectType);
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteRawValue(((IExplicitObject)value).ExplicitName);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}
	}
}
