using System.Collections;
using Serialization;
using Headers;

namespace Schema
{
    public class TableDefinition : XmlSerializableItem
    {
        /// <summary>
        /// These ArrayLists are untyped, so element types are not enforced and readers must cast
        /// each item.
        /// </summary>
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
    }
}
