using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace RalleTec.Utiles
{
    public static class XmlExtensions
    {
        /// <summary>
        /// El elemento, entre los nodos o sus descendientes, cuyo atributo tiene ese valor; null
        /// si no hay ninguno.
        /// </summary>
        public static XmlElement FindNode(this XmlNodeList nodes, string attributeName, string value)
        {
            foreach (XmlNode node in nodes)
            {
                foreach (XmlElement element in node.SelectNodes("descendant-or-self::*"))
                {
                    if (element.GetAttribute(attributeName) == value)
                        return element;
                }
            }
            return null;
        }

        /// <summary>
        /// Serializa el objeto con XmlSerializer, con los prefijos ds y xades de la firma XML.
        /// </summary>
        public static XmlDocument ToXmlDocument<T>(this T objeto)
        {
            XmlSerializerNamespaces prefijos = new XmlSerializerNamespaces();
            prefijos.Add("ds", "http://www.w3.org/2000/09/xmldsig#");
            prefijos.Add("xades", "http://uri.etsi.org/01903/v1.3.2#");
            XmlDocument documento = new XmlDocument { PreserveWhitespace = true };
            using (StringWriter texto = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(texto, objeto, prefijos);
                documento.LoadXml(texto.ToString());
            }
            return documento;
        }
    }
}
