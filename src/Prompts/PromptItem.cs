using Serialization;
namespace Prompts
{
    /// <summary>
    /// FieldOptions.Target refers to an item of this type.
    /// </summary>
    public class PromptItem : XmlSerializableItem
    {
        public string Message;
    }
}
