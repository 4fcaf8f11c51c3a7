using System.Collections;
using Serialization;


namespace Headers
{
    /// <summary>
    /// TableDefinition.Header holds an item of this type, and Items is an untyped list.
    /// </summary>
    public class HeaderInfo : XmlSerializableItem
    {
        public int Version;
        public ArrayList Items;
    }
}
