/*
 * Signs sample TicketBAI and Facturae invoices through bcTicketBAI and bcFacturaE with the shared
 * test certificates, then checks the resulting XAdES signature independently with SignedXml. Each
 * signing test writes its invoice with Documento and calls the signer by certificate thumbprint.
 * It then hands the input path to Verificar, which expects the signed copy beside it as
 * name_Signed.xml and returns the SignedProperties so the test can check the policy fields. A
 * third test covers the certificate checks: a thumbprint that matches no certificate, and the
 * valid, expired and revoked certificates of the Certificados fixture.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using RalleTec;
using Xunit;

namespace RalleTec.Tests
{
    /// <summary>
    /// Joins the Certificados collection: xUnit runs the classes of one collection one after
    /// another, and the constructor receives the collection's Certificados instance.
    /// </summary>
    [Collection("Certificados")]
    public class FirmaTests
    {
        /// <summary>
        /// Policy identifier passed to the TicketBAI signer; the test expects it back unchanged in
        /// SigPolicyId/Identifier.
        /// </summary>
        const string UrlPoliticaTBAI = "https://www.batuz.eus/fitxategiak/batuz/ticketbai/sinadura_elektronikoaren_zehaztapenak_especificaciones_de_la_firma_electronica_v1_0.pdf";
        readonly Certificados certificados;

        public FirmaTests(Certificados certificados) => this.certificados = certificados;

        /// <summary>
        /// Writes the XML text under the given name in a folder from Programa.CarpetaTemporal and
        /// returns the full path, which the signers take as their input.
        /// </summary>
        static string Documento(string nombre, string xml)
        {
            string ruta = Path.Combine(Programa.CarpetaTemporal(), nombre);
            File.WriteAllText(ruta, xml);
            return ruta;
        }

        /// <summary>
        /// Checks the signature of name_Signed.xml, every reference included, and returns the
        /// SignedProperties with a namespace manager for ds and xades.
        /// </summary>
        XmlElement Verificar(string original, string xmlOriginal, out XmlNamespaceManager ns)
        {
            // The signers must leave the input file untouched and write the signature to a
            // separate file, so the original text is compared exactly before the signed copy is
            // loaded.
            Assert.Equal(xmlOriginal, File.ReadAllText(original));
            // PreserveWhitespace keeps the text exactly as stored, so the digests that
            // CheckSignature recomputes are taken over the same bytes that were signed.
            var firmado = new XmlDocument { PreserveWhitespace = true };
            firmado.Load(Path.Combine(Path.GetDirectoryName(original), Path.GetFileNameWithoutExtension(original) + "_Signed.xml"));
            ns = new XmlNamespaceManager(firmado.NameTable);
            ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            ns.AddNamespace("xades", "http://uri.etsi.org/01903/v1.3.2#");

            // The Signature is expected as a direct child of the root element, which is what the
            // empty-URI reference checked below covers.
            var firma = (XmlElement)firmado.SelectSingleNode("/*/ds:Signature", ns);
            var signedXml = new SignedXml(firmado);
            signedXml.LoadXml(firma);
            // With verifySignatureOnly set to true, CheckSignature checks the signature value and
            // every reference digest against the certificate's key but does not validate the
            // certificate chain.
            Assert.True(signedXml.CheckSignature(certificados.Valido, true));

            var referencias = signedXml.SignedInfo.References.Cast<Reference>().ToList();
            var keyInfo = (XmlElement)firma.SelectSingleNode("ds:KeyInfo", ns);
            var propiedades = (XmlElement)firma.SelectSingleNode("ds:Object/xades:QualifyingProperties/xades:SignedProperties", ns);
            // Exactly three references in this order: the KeyInfo by its Id, the whole document by
            // the empty URI, and the SignedProperties by its Id; any extra, missing or reordered
            // reference fails here.
            Assert.Equal(new[] { "#" + keyInfo.GetAttribute("Id"), "", "#" + propiedades.GetAttribute("Id") }, referencias.Select(r => r.Uri));
            // The third reference must carry the XAdES SignedProperties type, and
            // QualifyingProperties must target the Signature's own Id, which ties the properties
            // to this signature.
            Assert.Equal("http://uri.etsi.org/01903#SignedProperties", referencias[2].Type);
            Assert.Equal("#" + firma.GetAttribute("Id"), firma.SelectSingleNode("ds:Object/xades:QualifyingProperties/@Target", ns).Value);

            // Tampering with the document breaks the document reference.
            firmado.DocumentElement.FirstChild.InnerText += "x";
            // A new SignedXml is loaded over the altered document so that the digests are computed
            // again; the text appended to the root's first child must make the empty-URI reference
            // fail.
            var alterado = new SignedXml(firmado);
            alterado.LoadXml(firma);
            Assert.False(alterado.CheckSignature(certificados.Valido, true));

            // SigningTime must lie between five minutes before now and one minute after now, which
            // allows for a slow run and a small clock skew.
            var hora = DateTime.Parse(propiedades.SelectSingleNode(".//xades:SigningTime", ns).InnerText);
            Assert.InRange(hora, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(1));
            // CertDigest must be the base64 SHA-256 of the certificate's raw bytes, even where the
            // policy hash uses another algorithm, as in the Facturae test.
            using (var sha256 = SHA256.Create())
                Assert.Equal(Convert.ToBase64String(sha256.ComputeHash(certificados.Valido.RawData)),
                    propiedades.SelectSingleNode(".//xades:CertDigest/ds:DigestValue", ns).InnerText);
            return propiedades;
        }

        [Fact]
        public void FirmarTicketBAIInterna()
        {
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><T:TicketBai xmlns:T=\"urn:ticketbai:emision\"><Cabecera><IDVersionTBAI>1.2</IDVersionTBAI></Cabecera><Factura><Importe>121.00</Importe></Factura></T:TicketBai>";
            string factura = Documento("factura.xml", xml);
            // Any base64 value serves as the policy hash, because the test only checks that the
            // signer copies it unchanged into SigPolicyHash.
            string hash = Convert.ToBase64String(SHA256.Create().ComputeHash(new byte[] { 1, 2, 3 }));

            bcTicketBAIInterface ticketBai = new bcTicketBAI();
            // The signer's error text is passed as the assertion message, so a failed call shows
            // its reason; the other calls below use the same pattern.
            Assert.True(ticketBai.Firmar(factura, certificados.Valido.Thumbprint, "Interna", UrlPoliticaTBAI, hash, out string error), error);

            var propiedades = Verificar(factura, xml, out var ns);
            Assert.Equal(UrlPoliticaTBAI, propiedades.SelectSingleNode(".//xades:SigPolicyId/xades:Identifier", ns).InnerText);
            Assert.Equal(hash, propiedades.SelectSingleNode(".//xades:SigPolicyHash/ds:DigestValue", ns).InnerText);
        }

        [Fact]
        public void FirmarFacturaEConPoliticaFacturae()
        {
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><fe:Facturae xmlns:fe=\"http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml\"><FileHeader><SchemaVersion>3.2.2</SchemaVersion></FileHeader><Invoices><Invoice><InvoiceTotal>100.00</InvoiceTotal></Invoice></Invoices></fe:Facturae>";
            string factura = Documento("facturae.xml", xml);

            bcFacturaEInterface facturaE = new bcFacturaE();
            // FirmarFacturaE takes no policy arguments, so the identifier, SHA-1 hash and digest
            // method checked below are the values it fills in itself.
            Assert.True(facturaE.FirmarFacturaE(factura, certificados.Valido.Thumbprint, out string error), error);

            var propiedades = Verificar(factura, xml, out var ns);
            Assert.Equal("http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf",
                propiedades.SelectSingleNode(".//xades:SigPolicyId/xades:Identifier", ns).InnerText);
            Assert.Equal("Ohixl6upD6av8N7pEvDABhEL6hM=", propiedades.SelectSingleNode(".//xades:SigPolicyHash/ds:DigestValue", ns).InnerText);
            Assert.Equal("http://www.w3.org/2000/09/xmldsig#sha1", propiedades.SelectSingleNode(".//xades:SigPolicyHash/ds:DigestMethod/@Algorithm", ns).Value);
        }

        [Fact]
        public void CertificadoAusenteExpiradoYRevocado()
        {
            // Both signers must refuse a thumbprint that matches no usable certificate, and both
            // must give the same message.
            string factura = Documento("f.xml", "<Factura/>");
            Assert.False(new bcTicketBAI().Firmar(factura, "00112233445566778899AABBCCDDEEFF00112233", "Interna", UrlPoliticaTBAI, "AAAA", out string error));
            Assert.Equal("Es necesario un certificado válido para la firma.", error);
            Assert.False(new bcFacturaE().FirmarFacturaE(factura, "00112233445566778899AABBCCDDEEFF00112233", out error));
            Assert.Equal("Es necesario un certificado válido para la firma.", error);

            bcTicketBAIInterface ticketBai = new bcTicketBAI();
            // For a valid certificate the out date is the certificate's NotAfter.
            Assert.True(ticketBai.EsCertificadoTBAIValido(certificados.Valido.Thumbprint, out DateTime fecha, out error), error);
            Assert.Equal(certificados.Valido.NotAfter, fecha);
            // Expired and revoked certificates give different messages; the revoked one starts
            // with a fixed text and ends with the revocation reason in parentheses, here
            // KeyCompromise.
            Assert.False(ticketBai.EsCertificadoTBAIValido(certificados.Expirado.Thumbprint, out fecha, out error));
            Assert.Equal("El certificado está expirado", error);
            Assert.False(ticketBai.EsCertificadoTBAIValido(certificados.Revocado.Thumbprint, out fecha, out error));
            Assert.StartsWith("El certificado está revocado: Revocado el ", error);
            Assert.EndsWith("KeyCompromise)", error);
        }
    }
}
