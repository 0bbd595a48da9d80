/*
 * Describes, for XmlSerializer, a configuration document whose appSettings element holds add
 * entries, each carrying a key and a value attribute.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GarvoLio.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Repeated add elements sit directly under appSettings, with no wrapping list element.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
