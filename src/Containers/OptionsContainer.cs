/*
 * Wraps one FieldOptions keyed by Label; its element nests the options' own element, or has no
 * child when Options is null.
 */
using Serialization;
using System.Xml;

namespace Containers
{
    public class OptionsContainer : XmlSerializableItem
    {
        public Options.FieldOptions Options;

        public override string GetKey()
        {
            return Label;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            AppendItem(element, Options);
            return element;
        }
    }
}
