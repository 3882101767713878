/*
 * Signs an XML invoice with an enveloped XAdES signature from XAdES601SignedXml and writes it out.
 * Firmar loads the file into the shared fDocumento field, signs with RSA-SHA256, the certificate
 * chain and the fixed policy, and appends the signature to the root element. GuardarFirma
 * serializes that same document, so it only makes sense after Firmar succeeds.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using RalleTec.TicketBai;

namespace RalleTec
{
    /// <summary>
    /// Firma XAdES-EPES enveloped de una Facturae con la política de firma Facturae 3.1, sobre
    /// XAdES601SignedXml. Firmar y GuardarFirma se llaman en este orden sobre la misma instancia.
    /// </summary>
    internal class FirmaFacturaE
    {
        private const string UrlPoliticaFirma = "http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf";
        private const string HashPoliticaFirma = "Ohixl6upD6av8N7pEvDABhEL6hM=";

        private XmlDocument fDocumento;

        public bool Firmar(string pathArchivo, X509Certificate2 certificado, X509Chain cadena, out string MsgError)
        {
            MsgError = "";
            try
            {
                fDocumento = new XmlDocument();
                fDocumento.XmlResolver = null;
                // Keeping whitespace as loaded lets the saved bytes match the content that was
                // canonicalized and signed.
                fDocumento.PreserveWhitespace = true;
                fDocumento.Load(pathArchivo);
                XAdES601SignedXml firma = new XAdES601SignedXml(fDocumento);
                firma
                  .SetDatosFirma(certificado, "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256", "Interna")
                  .SetInfoFirma(certificado, cadena, UrlPoliticaFirma, "Política de firma Facturae v3.1", "http://www.w3.org/2000/09/xmldsig#sha1", Convert.FromBase64String(HashPoliticaFirma), "http://www.w3.org/2001/04/xmlenc#sha256")
                  .ComputeSignature();
                fDocumento.DocumentElement.AppendChild(fDocumento.ImportNode(firma.GetXml(), true));
                return true;
            }
            catch (Exception ex)
            {
                // Any failure returns false, with the message and stack trace joined by four
                // spaces.
                MsgError = ex.Message + "    " + ex.StackTrace;
                return false;
            }
        }

        public void GuardarFirma(string nombreFichero)
        {
            XmlWriterSettings ws = new XmlWriterSettings();
            // Passing false writes UTF-8 without a byte order mark.
            ws.Encoding = new UTF8Encoding(false);
            using (XmlWriter xw = XmlWriter.Create(nombreFichero, ws))
            {
                fDocumento.Save(xw);
            }
        }
    }
}
