/*
 * Wraps System.Xml calls for loading, querying, editing and saving documents. The loaders set
 * XmlResolver to null so external DTDs and entities are not fetched. GetDocument swallows any load
 * failure and returns null, whereas CreateXMLFromString, GetReader and SaveXml let exceptions
 * reach the caller.
 */
using System.Xml;
using System.Xml.XPath;

namespace DalriTix
{
    public static class XMLUtil
    {
        public static XmlDocument GetDocument(string fileName)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(fileName);
                return xmlDoc;
            }
            catch {}
            // Null means the file could not be opened or parsed.
            return null;
        }

        public static XmlDocument CreateXMLFromString(string xmlString)
        {
            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xmlString);
            return xmlDoc;
        }


        public static XmlTextReader GetReader(string fileName)
        {
            XmlTextReader reader = new XmlTextReader(fileName);
            reader.XmlResolver = null;
            return reader;
        }

        public static XmlNode GetNodeByXPath(XmlNode doc, string xPath)
        {
            // Returns the first match in document order, or null; a malformed XPath throws
            // XPathException.
            return doc.SelectSingleNode(xPath);
        }

        public static XmlNodeList GetNodeListByXPath(XmlNode doc, string xPath)
        {
            return doc.SelectNodes(xPath);
        }


        public static XmlNode GetNodeById(XmlDocument doc, string nodeId)
        {
            // Finds only elements whose attribute a DTD types as ID; otherwise it returns null.
            return doc.GetElementById(nodeId);
        }

        public static XmlNodeList GetNodeList(XmlDocument doc, string nodeName)
        {
            // Matches all descendants with that qualified name, in document order; "*" matches
            // every element.
            return doc.GetElementsByTagName(nodeName);
        }

        public static void SaveXml(string xmlString, string fileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xmlString);
            xmlDoc.Save(fileName);
        }

        public static string GetXML(XmlNode node)
        {
            return node.OuterXml;
        }

        public static void setAttribute(XmlNode node, string attr, string val)
        {
            // Attributes is null for non-element nodes, so these helpers expect an element.
            XmlAttributeCollection coll = node.Attributes;
            int count = coll.Count;

            for (int i = 0; i < count; i++)
            {
                XmlNode attrNode = coll.Item(i);

                // Every attribute with this exact, case-sensitive name is set; none is created
                // when nothing matches.
                if ((attrNode != null) && (attrNode.Name.Equals(attr)))
                {
                    attrNode.Value = val;
                }
            }
        }

        public static void setNode(XmlNode node, string val)
        {
            // InnerText replaces all children with one text node, escaping any markup in val.
            node.InnerText = val;
        }

        public static string GetAttribute(XmlNode node, string attr)
        {
            XmlAttributeCollection coll = node.Attributes;
            int count = coll.Count;

            for (int i = 0; i < count; i++)
            {
                XmlNode attrNode = coll.Item(i);

                if ((attrNode != null) && (attrNode.Name.Equals(attr)))
                {
                    return attrNode.Value;
                }
            }
            // Null signals that no such attribute exists, which is distinct from an attribute that
            // is present but empty.
            return null;
        }

    }

}
