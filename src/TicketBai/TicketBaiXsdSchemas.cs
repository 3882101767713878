using System.Xml;
using System.Xml.XPath;

namespace RalleTec.TicketBai
{
    /// <summary>
    /// Espacios de nombres de la firma XAdES.
    /// </summary>
    internal static class TicketBaiXsdSchemas
    {
        public const string XmlDsig = "http://www.w3.org/2000/09/xmldsig#";
        public const string XAdES = "http://uri.etsi.org/01903/v1.3.2#";

        public static XmlNamespaceManager CreateXadesNamespaceManager(XmlDocument document)
        {
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(document.NameTable);
            namespaceManager.AddNamespace("ds", XmlDsig);
            namespaceManager.AddNamespace("xades", XAdES);
            return namespaceManager;
        }

        /// <summary>
        /// Devuelve una copia del elemento, en el documento firmado, que declara los espacios de
        /// nombres que tiene en su sitio y los del elemento raíz del documento, bajo el que va la
        /// firma: así se canonicaliza igual al firmar que al verificar. El documento no cambia.
        /// </summary>
        public static XmlElement FixupNamespaces(XmlDocument document, XmlElement element)
        {
            XmlElement copy = (XmlElement)document.ImportNode(element, true);
            Declare(copy, element.CreateNavigator());
            if (document.DocumentElement != null)
                Declare(copy, document.DocumentElement.CreateNavigator());
            return copy;
        }

        private static void Declare(XmlElement copy, XPathNavigator scope)
        {
            foreach (var ns in scope.GetNamespacesInScope(XmlNamespaceScope.ExcludeXml))
            {
                string attribute = ns.Key == "" ? "xmlns" : "xmlns:" + ns.Key;
                if (!copy.HasAttribute(attribute) && copy.GetNamespaceOfPrefix(ns.Key) == "")
                {
                    XmlAttribute declaration = copy.OwnerDocument.CreateAttribute(attribute, "http://www.w3.org/2000/xmlns/");
                    declaration.Value = ns.Value;
                    copy.SetAttributeNode(declaration);
                }
            }
        }
    }
}
