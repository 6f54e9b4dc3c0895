/*
 * Saves a whole profile to an XML file and reads it back through XmlSerializer, which writes each
 * public field as an element named after it; Destinations wraps the paths in one element holding a
 * destination element per path.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace MultiRobo
{
    /// <summary>
    /// The options, source and destinations of one run, kept as XML in a .mrp file.
    /// </summary>
    public class Profile
    {
        public bool purge;
        public bool multithread;
        public bool restartable;
        public bool retry;
        public bool simulate;
        public bool subdirectories;
        public bool verbose;
        public bool fattimes;
        public bool security;
        public bool attributes;
        public string source;
        public Destinations destinations = new Destinations();

        /// <summary>
        /// Field and class names become element names, so a renamed one reads back from older files
        /// as its default value.
        /// </summary>
        public class Destinations
        {
            [XmlElement("destination")]
            public List<string> destination = new List<string>();
        }

        public static Profile LoadFromFile(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
                return (Profile)new XmlSerializer(typeof(Profile)).Deserialize(stream);
        }

        public void SaveToFile(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
                new XmlSerializer(typeof(Profile)).Serialize(stream, this);
        }
    }
}
