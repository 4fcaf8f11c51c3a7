/*
 * Maps a column position to an alias, with the alias as the key. Ordinal is always written, while
 * Alias and Label appear only when set.
 */
using Serialization;
using System.Xml;
namespace Mapping
{
    public class ColumnMapping : XmlSerializableItem
    {
        public int Ordinal;
        public string Alias;

        public override string GetKey()
        {
            return Alias;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            SetAttribute(element, "Ordinal", Ordinal);
            SetAttribute(element, "Alias", Alias);
            return element;
        }
    }
}
