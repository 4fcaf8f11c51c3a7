/*
 * A name-value pair keyed by Name; its element carries Label, ValueText and Name attributes, each
 * written only when not null.
 */
using Serialization;
using System.Xml;
namespace Values
{
    public class NamedValue : XmlSerializableItem
    {
        public string ValueText;
        public string Name;

        public override string GetKey()
        {
            return Name;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            SetAttribute(element, "ValueText", ValueText);
            SetAttribute(element, "Name", Name);
            return element;
        }
    }
}
