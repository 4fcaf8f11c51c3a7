using Serialization;

namespace Containers
{
    public class OptionsContainer : XmlSerializableItem
    {
        /// <summary>
        /// Holds a single FieldOptions and stays null until it is assigned.
        /// </summary>
        public Options.FieldOptions Options;
    }
}
