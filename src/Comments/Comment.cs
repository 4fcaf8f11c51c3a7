/*
 * A labelled text item keyed by its Label; its XML element carries Label and Text attributes, each
 * left out when null.
 */
using Serialization;
using System.Xml;
namespace Comments
{
    public class Comment : XmlSerializableItem
    {
        public string Text;

        public override string GetKey()
        {
            return Label;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            SetAttribute(element, "Text", Text);
            return element;
        }
    }
}
