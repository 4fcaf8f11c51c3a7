/*
 * Header data keyed by Label. The element always gets a Version attribute, since Version is an
 * int, and gets an Items list when Items is not null.
 */
using System.Collections;
using Serialization;
using System.Xml;


namespace Headers
{
    public class HeaderInfo : XmlSerializableItem
    {
        public int Version;
        public ArrayList Items;

        public override string GetKey()
        {
            return Label;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            SetAttribute(element, "Version", Version);
            AppendList(element, "Items", Items);
            return element;
        }
    }
}
