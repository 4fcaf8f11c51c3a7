using System.Collections;
using Serialization;

namespace Attachments
{
    public class AttachmentBundle : XmlSerializableItem
    {
        public ArrayList Files;
        public string FileName;
        /// <summary>
        /// This defaults to false, so a bundle counts as uncompressed unless it is flagged.
        /// </summary>
        public bool IsCompressed;
    }
}
