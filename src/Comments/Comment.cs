using Serialization;
namespace Comments
{
    public class Comment : XmlSerializableItem
    {
        /// <summary>
        /// Text is null until set, and no length limit is applied here.
        /// </summary>
        public string Text;
    }
}
