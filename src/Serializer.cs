using System;
using System.IO;
using System.Xml.Serialization;

namespace MakeCalendar
{
	/// <summary>
	/// Turns the saved lists (element positions, styles, options, personal events) into XML text
	/// and back, with XmlSerializer.
	/// </summary>
	public static class Serializer
	{
		public static string ToXml(object value)
		{
			using (StringWriter writer = new StringWriter())
			{
				new XmlSerializer(value.GetType()).Serialize(writer, value);
				return writer.ToString();
			}
		}

		/// <summary>
		/// Throws when the text is not an object of that type.
		/// </summary>
		public static object Create(Type type, string xml)
		{
			using (StringReader reader = new StringReader(xml))
			{
				return new XmlSerializer(type).Deserialize(reader);
			}
		}
	}
}
