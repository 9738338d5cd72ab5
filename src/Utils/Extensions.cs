/*
 * Provides extension methods that write any object to an XML file and read a typed object back,
 * both through XmlSerializer.
 */
using System.IO;
using System.Xml.Serialization;

namespace IntroJqm.Utils
{
	public static class Extensions
	{
		public static void SerializeTo(this object source, string fileName)
		{
			// The runtime type of source is used, so a derived object is serialized with its own
			// members. A null source throws here.
			XmlSerializer serializer = new XmlSerializer(source.GetType());
			using(StreamWriter writer = new StreamWriter(fileName))
			{
				serializer.Serialize(writer, source);
			}
		}

		public static T Deserialize<T>(this string fileName)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			// The file name is opened as given, so callers pass an already mapped physical path. A
			// missing file throws rather than returning a default.
			using (StreamReader reader = new StreamReader(fileName))
			{
				return (T)serializer.Deserialize(reader);
			}
		}
	}
}
