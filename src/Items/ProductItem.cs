/*
 * A product reference keyed by its Code rather than its Label; the element carries Label and Code
 * attributes when they are set.
 */
using Serialization;
using System.Xml;
namespace Items
{
    public class ProductItem : XmlSerializableItem
    {
        public string Code;

        public override string GetKey()
        {
            return Code;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            SetAttribute(element, "Code", Code);
            return element;
        }
    }
}
