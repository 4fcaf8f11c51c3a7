/*
 * A labelled prompt message keyed by Label; its element carries Label and Message attributes, each
 * omitted when null.
 */
using Serialization;
using System.Xml;
namespace Prompts
{
    public class PromptItem : XmlSerializableItem
    {
        public string Message;

        public override string GetKey()
        {
            return Label;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            SetAttribute(element, "Message", Message);
            return element;
        }
    }
}
