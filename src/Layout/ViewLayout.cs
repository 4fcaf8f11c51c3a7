/*
 * Describes a view's position, size, rows and cells, keyed by Label. The four int attributes are
 * always written, and the lists only when they are not null.
 */
using Serialization;
using System.Collections;
using System.Xml;

namespace Layout
{
    public class ViewLayout : XmlSerializableItem
    {
        public int Width;
        public ArrayList Rows;
        public ArrayList Cells;
        public int Left;
        public int Top;
        public int Height;
        public Schema.TableDefinition Table;

        public override string GetKey()
        {
            return Label;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            SetAttribute(element, "Width", Width);
            AppendList(element, "Rows", Rows);
            AppendList(element, "Cells", Cells);
            SetAttribute(element, "Left", Left);
            SetAttribute(element, "Top", Top);
            SetAttribute(element, "Height", Height);
            // The table is nested as a full TableDefinition element with all its lists, after the
            // Rows and Cells lists and the size attributes.
            AppendItem(element, Table);
            return element;
        }
    }
}
