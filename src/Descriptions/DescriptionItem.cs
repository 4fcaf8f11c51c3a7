/*
 * A labelled body of text keyed by Label; its element carries Label and Body attributes, each
 * omitted when null.
 */
using Serialization;
using System.Xml;

namespace Descriptions
{
    public class DescriptionItem : XmlSerializableItem
    {
        public string Body;

        public override string GetKey()
        {
            return Label;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            SetAttribute(element, "Body", Body);
            return element;
        }
    }
}
