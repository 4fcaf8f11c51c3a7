/*
 * Describes a named group of files for XML output. The key is FileName, and the element holds a
 * Files list plus FileName and IsCompressed attributes.
 */
using System.Collections;
using Serialization;
using System.Xml;

namespace Attachments
{
    public class AttachmentBundle : XmlSerializableItem
    {
        public ArrayList Files;
        public string FileName;
        public bool IsCompressed;

        public override string GetKey()
        {
            return FileName;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            AppendList(element, "Files", Files);
            SetAttribute(element, "FileName", FileName);
            // IsCompressed is a bool, so it is always written, as True or False.
            SetAttribute(element, "IsCompressed", IsCompressed);
            return element;
        }
    }
}
