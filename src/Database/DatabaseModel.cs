using System.Collections;
using System.Collections.Generic;
using Serialization;
using VCLib.Expressions.Enums;

namespace Database
{
    public class DatabaseModel : XmlSerializableItem
    {
        public string Title;
        public ArrayList Parts;
        public string Summary;
        public ArrayList Tags;
        /// <summary>
        /// Keys stay sorted by the default string comparer, and Add throws on a duplicate or null
        /// key.
        /// </summary>
        public SortedDictionary<string, Schema.TableDefinition> Tables;
        public ArrayList Relations;
        public ArrayList Rules;
        public ArrayList Errors;
        public CharacterSet Charset;
    }
}
