using Serialization;

namespace Connections
{
    public class ConnectionInfo : XmlSerializableItem
    {
        /// <summary>
        /// Port and Timeout are 0 until set, and no range is checked here.
        /// </summary>
        public int Port;
        public int Timeout;
        public string Host;
        public string UserName;
        public string Password;
        public string DatabaseName;
        private bool isOpen;
    }
}
