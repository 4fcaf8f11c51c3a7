namespace Serialization
{
    public abstract class XmlSerializableItem
    {
        private string id;
        public string Label;


        /// <summary>
        /// Every item must supply its own key and its own XML node.
        /// </summary>
        public abstract string GetKey();
        /// <summary>
        /// Create the node from the given document so it can be appended to that document's tree.
        /// </summary>
        public abstract System.Xml.XmlNode ToXmlNode(System.Xml.XmlDocument document);
    }
}
