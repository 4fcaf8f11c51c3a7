using Serialization;
namespace Values
{
    public class NamedValue : XmlSerializableItem
    {
        /// <summary>
        /// The value is held as text, and any typed meaning is left to the reader.
        /// </summary>
        public string ValueText;
        public string Name;
    }
}
