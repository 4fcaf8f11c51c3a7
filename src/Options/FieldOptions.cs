using System.Collections.Generic;
using Serialization;
using VCLib.Expressions.Enums;

namespace Options
{
    public class FieldOptions : XmlSerializableItem
    {
        public Dictionary<string, string> Attributes;
        public int Depth;
        public Prompts.PromptItem Target;
        private bool isInitialized;
        /// <summary>
        /// Nullable, so "no charset chosen" can be told apart from every CharacterSet value.
        /// </summary>
        public CharacterSet? Charset;
        private bool isResolved;
    }
}
