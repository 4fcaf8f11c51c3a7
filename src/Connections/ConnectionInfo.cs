/*
 * Holds connection settings keyed by Label and writes them as attributes of one element named
 * ConnectionInfo.
 */
using Serialization;
using System.Xml;

namespace Connections
{
    public class ConnectionInfo : XmlSerializableItem
    {
        public int Port;
        public int Timeout;
        public string Host;
        public string UserName;
        public string Password;
        public string DatabaseName;
        private bool isOpen;

        public override string GetKey()
        {
            return Label;
        }

        public override XmlNode ToXmlNode(XmlDocument document)
        {
            XmlElement element = CreateItemElement(document);
            // Port and Timeout are ints, so they are always written; for example, Port 5432 gives
            // a Port attribute of "5432". The string settings below are left out when null.
            SetAttribute(element, "Port", Port);
            SetAttribute(element, "Timeout", Timeout);
            SetAttribute(element, "Host", Host);
            SetAttribute(element, "UserName", UserName);
            SetAttribute(element, "Password", Password);
            SetAttribute(element, "DatabaseName", DatabaseName);
            return element;
        }
    }
}
