/*
 * A labelled message keyed by Label; its element carries Label and Text attributes, each omitted
 * when null.
 */
using Serialization;
using System.Xml;

namespace Messages
{
    public class Notification : XmlSerializableItem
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
