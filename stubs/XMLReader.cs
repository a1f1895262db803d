// Stand-in for the framework's language file reader: <section><id>text</id></section> in one XML file.
using System.IO;
using System.Xml;

namespace VALLAREX.BasisApplicationLayer.IO.XML
{
    public class XMLReader
    {
        private readonly XmlDocument document;

        public XMLReader(string file)
        {
            if (File.Exists(file))
            {
                document = new XmlDocument();
                document.Load(file);
            }
        }

        /// <summary>
        /// Text of element id inside element section, else the fallback
        /// </summary>
        public string GetLanguageNode(string section, string id, string fallback)
        {
            XmlNode node = document == null ? null : document.SelectSingleNode("//" + section + "/" + id);
            return node == null ? fallback : node.InnerText;
        }
    }
}
