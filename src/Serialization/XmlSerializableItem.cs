/*
 * Base for the items that write themselves to XML. Each subclass builds its element with
 * CreateItemElement, which names it after the runtime type and adds Label. It then adds fields
 * through SetAttribute, AppendItem and AppendList, which skip null values and recurse into nested
 * items through their ToXmlNode.
 */
using System.Collections;
using System.Globalization;
using System.Xml;

namespace Serialization
{
    public abstract class XmlSerializableItem
    {
        private string id;
        public string Label;


        public abstract string GetKey();
        public abstract XmlNode ToXmlNode(XmlDocument document);

        protected XmlElement CreateItemElement(XmlDocument document)
        {
            // GetType gives the runtime subclass, so a ProductItem writes an element named
            // ProductItem.
            XmlElement element = document.CreateElement(GetType().Name);
            SetAttribute(element, "Label", Label);
            return element;
        }

        protected static void SetAttribute(XmlElement element, string name, object value)
        {
            if (value != null)
            {
                // Invariant culture keeps numbers and booleans the same on every machine; for
                // example, 1.5 stays "1.5" and true becomes "True".
                element.SetAttribute(name, System.Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        protected static void AppendItem(XmlElement element, XmlSerializableItem item)
        {
            if (item != null)
            {
                // The child is built in the parent's owner document, because XmlNode.AppendChild
                // rejects a node from another document.
                element.AppendChild(item.ToXmlNode(element.OwnerDocument));
            }
        }

        /// <summary>
        /// An item entry gives its own node, any other entry an Item element holding its text.
        /// </summary>
        protected static void AppendList(XmlElement element, string name, IEnumerable list)
        {
            // A null list writes nothing, while an empty list still writes an empty element.
            if (list == null)
            {
                return;
            }
            XmlElement listElement = element.OwnerDocument.CreateElement(name);
            foreach (object entry in list)
            {
                if (entry is XmlSerializableItem item)
                {
                    AppendItem(listElement, item);
                }
                else
                {
                    XmlElement text = element.OwnerDocument.CreateElement("Item");
                    // A null entry also lands here and gives an empty Item element, as
                    // Convert.ToString returns an empty string for null.
                    text.InnerText = System.Convert.ToString(entry, CultureInfo.InvariantCulture);
                    listElement.AppendChild(text);
                }
            }
            element.AppendChild(listElement);
        }
    }
}
