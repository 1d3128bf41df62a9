// Stand-in for the host program's reader of panel events: the <event> elements of an XML file.
using System.Xml;

namespace DORTATEC.CommuticationFactory
{
    public static class EventReader
    {
        public static XmlNodeList Read(string strPath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(strPath);
            return doc.SelectNodes("//event");
        }
    }
}
