using System.IO;
using System.Xml.Serialization;
using Tryx;

namespace TryxWin
{
    /// <summary>
    /// A player's settings, kept between runs as XML.
    /// </summary>
    public class PlayerWin
    {
        public string Name { get; set; }
        public PlayerWinType Type { get; set; }
        public int Level { get; set; }
        public bool Starts { get; set; }
        public Symbol Symbol { get; set; }

        /// <summary>
        /// Throws where the file is missing or unreadable.
        /// </summary>
        public static PlayerWin Load(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return (PlayerWin)new XmlSerializer(typeof(PlayerWin)).Deserialize(stream);
            }
        }

        public void Save(string path)
        {
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(PlayerWin)).Serialize(stream, this);
            }
        }
    }
}
