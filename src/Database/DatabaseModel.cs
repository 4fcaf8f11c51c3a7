/*
 * Models a whole database description keyed by Title and writes it as one element. The element has
 * Title, Summary and Charset attributes and a child element for each list that is not null.
 */
using System.Collections;
using System.Collections.Generic;
using Serialization;
using VCLib.Expressions.Enums;
using System.Xml;

namespace Database
{
    public class DatabaseModel : XmlSerializableItem
    {
        public string Title;
        public ArrayList Parts;
        public string Summary;
        public ArrayList Tags;
        public SortedDictionary<string, Schema.TableDefinition> Tables;
        public ArrayList Relations;
        public ArrayList Rules;
        public ArrayList Errors;
        public CharacterSet Charset;

        public override string GetKey()
        {
            return Title;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            SetAttribute(element, "Title", Title);
            AppendList(element, "Parts", Parts);
            SetAttribute(element, "Summary", Summary);
            AppendList(element, "Tags", Tags);
            // Only the table definitions are written, not their dictionary keys, and they come out
            // in the dictionary's sorted key order. A null dictionary writes no Tables element.
            AppendList(element, "Tables", Tables?.Values);
            AppendList(element, "Relations", Relations);
            AppendList(element, "Rules", Rules);
            AppendList(element, "Errors", Errors);
            // The cast writes the enum's number, not its name.
            SetAttribute(element, "Charset", (int)Charset);
            return element;
        }
    }
}
