/*
 * Turns objects into UTF-8 JSON text and back with DataContractJsonSerializer. Each call builds a
 * new serializer for T and works through a MemoryStream that the using block disposes.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Minoza.Audio.SCPCommunicator
{
	/// <summary>
	/// JSON over DataContractJsonSerializer. Dictionaries travel as one flat JSON object.
	/// </summary>
	internal static class JsonUtil
	{
		internal static string SerializeJson<T>(T obj, DataContractJsonSerializerSettings settings)
		{
			DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T), settings);
			using (MemoryStream stream = new MemoryStream())
			{
				serializer.WriteObject(stream, obj);
				// WriteObject emits UTF-8, so decoding the buffer as UTF-8 gives the text back;
				// ToArray copies only the bytes written.
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		internal static T DeserializeJson<T>(string json)
		{
			DataContractJsonSerializerSettings settings = new DataContractJsonSerializerSettings
			{
				UseSimpleDictionaryFormat = true
			};
			DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T), settings);
			using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
			{
				return (T)serializer.ReadObject(stream);
			}
		}
	}
}
