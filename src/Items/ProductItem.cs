using Serialization;
namespace Items
{
    public class ProductItem : XmlSerializableItem
    {
        /// <summary>
        /// Code is null until set and is not checked for uniqueness here.
        /// </summary>
        public string Code;
    }
}
