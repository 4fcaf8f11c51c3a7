using Serialization;
using System.Collections;

namespace Layout
{
    public class ViewLayout : XmlSerializableItem
    {
        public int Width;
        public ArrayList Rows;
        public ArrayList Cells;
        /// <summary>
        /// Position and size are plain ints with no bounds checks, so negative values are accepted.
        /// </summary>
        public int Left;
        public int Top;
        public int Height;
        public Schema.TableDefinition Table;
    }
}
