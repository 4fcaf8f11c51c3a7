/*
 * Describes one table keyed by Label and writes it as an element with a child element for each
 * list that is not null, in a fixed order, plus a nested HeaderInfo. Lists may hold serializable
 * items, which nest their own elements, or plain values, which become Item elements holding text.
 */
using System.Collections;
using Serialization;
using Headers;
using System.Xml;

namespace Schema
{
    public class TableDefinition : XmlSerializableItem
    {
        public ArrayList Columns;
        public ArrayList Indexes;
        public ArrayList ForeignKeys;
        private ArrayList internalItems;
        public ArrayList Constraints;
        public ArrayList Triggers;
        public ArrayList Views;
        public ArrayList Sequences;
        public ArrayList Partitions;
        public HeaderInfo Header;
        public ArrayList Notes;
        private string originalName;
        private string schemaName;

        public override string GetKey()
        {
            return Label;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            AppendList(element, "Columns", Columns);
            AppendList(element, "Indexes", Indexes);
            AppendList(element, "ForeignKeys", ForeignKeys);
            AppendList(element, "Constraints", Constraints);
            AppendList(element, "Triggers", Triggers);
            AppendList(element, "Views", Views);
            AppendList(element, "Sequences", Sequences);
            AppendList(element, "Partitions", Partitions);
            // The header element sits between the Partitions and Notes lists; a null Header adds
            // no element.
            AppendItem(element, Header);
            AppendList(element, "Notes", Notes);
            return element;
        }
    }
}
