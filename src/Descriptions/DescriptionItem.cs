using Serialization;

namespace Descriptions
{
    public class DescriptionItem : XmlSerializableItem
    {
        /// <summary>
        /// Body is null until set, and no length limit is applied here.
        /// </summary>
        public string Body;
    }
}
