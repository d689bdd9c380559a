using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace RenraNix.Utilities.SerializationUtils
{
    public class Serializer
    {
        /// <summary>
        /// Writes the object as XML, replacing the file's content.
        /// </summary>
        public static void SerializeXml(object obj, string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            using (StreamWriter writer = new StreamWriter(fileName, false))
            {
                serializer.Serialize(writer, obj);
            }
        }

        /// <summary>
        /// With catchExceptions a failed read gives null; with useCanDeserializeToCheck a file whose
        /// root does not fit the type gives null.
        /// </summary>
        public static object DeserializeXml(Type type, string fileName, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(type);
                using (XmlReader reader = XmlReader.Create(fileName))
                {
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                    {
                        return null;
                    }
                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }
    }
}
