using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace GarvoLio.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object oSerializationObject, string fileName)
        {
            using (var stream = new FileStream(fileName, FileMode.Create))
            {
                new XmlSerializer(oSerializationObject.GetType()).Serialize(stream, oSerializationObject);
            }
        }

        /// <summary>
        /// With catchExceptions a failed read gives null; with useCanDeserializeToCheck a file
        /// whose root does not fit the class gives null instead of an exception.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string fileName, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                var serializer = new XmlSerializer(oSerializationClass);
                using (var reader = XmlReader.Create(fileName))
                {
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                        return null;
                    return serializer.Deserialize(reader);
                }
            }
            catch when (catchExceptions)
            {
                return null;
            }
        }
    }
}
