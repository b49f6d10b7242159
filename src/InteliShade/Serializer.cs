using System;
using System.IO;
using System.Xml.Serialization;

namespace InteliShade
{
    /// <summary>
    /// Reads and writes objects as XML files.
    /// </summary>
    public static class Serializer
    {
        /// <summary>
        /// Returns null when the file can't be read as that type.
        /// </summary>
        public static object DeserializeXmlFile(string path, Type type)
        {
            try
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    return new XmlSerializer(type).Deserialize(stream);
                }
            }
            catch (IOException)
            {
                return null;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        public static void SerializeXmlFile(string path, object value)
        {
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(value.GetType()).Serialize(stream, value);
            }
        }
    }
}
