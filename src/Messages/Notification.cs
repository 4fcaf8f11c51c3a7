using Serialization;

namespace Messages
{
    /// <summary>
    /// This type has the same single Text field as Comment but is a separate type.
    /// </summary>
    public class Notification : XmlSerializableItem
    {
        public string Text;
    }
}
