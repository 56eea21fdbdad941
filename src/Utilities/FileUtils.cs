/*
 * Thin wrappers around XmlSerializer that load an object from an XML file or string, or save one
 * to a file, reporting any exception as a false return instead of throwing.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Autodesk.AnalyticalInformationModel.Utilities
{
	public static class FileUtils {
		public static bool FromXmlFile<T>(out T o, string filePath) where T : class {
			o = default(T);
			try {
				XmlSerializer serializer = new XmlSerializer(typeof(T));
				using TextReader reader = new StreamReader(filePath);
				// If the root deserializes to another type, the as cast gives null, yet the method
				// still returns true.
				o = serializer.Deserialize(reader) as T;
				reader.Close();
			} catch (System.Exception) {
				return false;
			}
			return true;
		}

		public static bool FromString<T>(out T o, string xml) where T : class {
			o = default(T);
			try {
				XmlSerializer serializer = new XmlSerializer(typeof(T));
				TextReader reader = new StringReader(xml);
				o = serializer.Deserialize(reader) as T;
				reader.Close();
			} catch (System.Exception) {
				return false;
			}
			return true;
		}

		public static bool ToXmlFile(object o, string filePath) {
			try {
				// A null object fails here on GetType and comes back as false.
				XmlSerializer serializer = new XmlSerializer(o.GetType());
				using TextWriter writer = new StreamWriter(filePath);
				serializer.Serialize(writer, o);
				writer.Close();
			} catch (System.Exception) {
				return false;
			}
			return true;
		}
	}
}
