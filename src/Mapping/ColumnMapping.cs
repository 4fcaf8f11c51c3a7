using Serialization;
namespace Mapping
{
    public class ColumnMapping : XmlSerializableItem
    {
        /// <summary>
        /// Ordinal is 0 until set, so an unset mapping looks the same as position 0.
        /// </summary>
        public int Ordinal;
        public string Alias;
    }
}
