/*
 * Options keyed by Label, written as one element. The name-value pairs become an Attributes child
 * with one Attribute element each, followed by Depth, an optional nested PromptItem and an
 * optional numeric Charset.
 */
using System.Collections.Generic;
using Serialization;
using VCLib.Expressions.Enums;
using System.Xml;

namespace Options
{
    public class FieldOptions : XmlSerializableItem
    {
        public Dictionary<string, string> Attributes;
        public int Depth;
        public Prompts.PromptItem Target;
        private bool isInitialized;
        public CharacterSet? Charset;
        private bool isResolved;

        public override string GetKey()
        {
            return Label;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            if (Attributes != null)
            {
                XmlElement attributes = document.CreateElement("Attributes");
                // Each pair becomes an Attribute element with the key in its Name attribute and
                // the value as its text, in the dictionary's enumeration order.
                foreach (KeyValuePair<string, string> pair in Attributes)
                {
                    XmlElement attribute = document.CreateElement("Attribute");
                    attribute.SetAttribute("Name", pair.Key);
                    attribute.InnerText = pair.Value;
                    attributes.AppendChild(attribute);
                }
                element.AppendChild(attributes);
            }
            SetAttribute(element, "Depth", Depth);
            AppendItem(element, Target);
            // Casting to int? keeps null, so an unset Charset writes no attribute, while a set one
            // writes its number.
            SetAttribute(element, "Charset", (int?)Charset);
            return element;
        }
    }
}
