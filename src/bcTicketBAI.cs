/*
 * XAdES-signs a TicketBAI XML file and checks a certificate for COM callers. The public Firmar
 * finds the certificate by thumbprint, builds its chain with revocation checks off, and calls the
 * internal Firmar. That call loads the XML into fDocumento, computes the signature with
 * XAdES601SignedXml and appends it to the root element. GuardarFirma then writes fDocumento beside
 * the input with "_Signed" added to the name, so it depends on a successful Firmar on the same
 * instance. EsCertificadoTBAIValido checks the expiry date first, then revocation.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Text;
using System.IO;
using RalleTec.TicketBai;
using RalleTec.Utiles;

namespace RalleTec
{
    /// <summary>
    /// Clase para gestionar el TicketBAI
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("RalleTec.bcTicketBAI")]
    [Guid("5C22388F-38EE-4FF1-9CC2-07DBE2F37C36")]
    [ComVisible(true)]
    
    public class bcTicketBAI: bcTicketBAIInterface
    {
        /// <summary>
        /// Holds the loaded and signed document between the internal Firmar and GuardarFirma; each
        /// call replaces it, so two calls running on one instance would overwrite each other's
        /// state.
        /// </summary>
        private XmlDocument fDocumento;
        private XAdES601SignedXml fXadesSignedXml;
        public bool Firmar(string PathArchivo, string HuellaDigital, string tipoUbicacionFirma, string urlPoliticaFirma, string hashPoliticaFirma, out string MsgError)
        {
            bool proceso = true;
            MsgError = "";
            // Carga un certificado a partir de la Huella digital
            Utils utilidades = new Utils();
            X509Certificate2 certificado = utilidades.ObtenerCertificado(HuellaDigital);

            if (certificado == null)
            {
                MsgError = "Es necesario un certificado válido para la firma.";
                return false;
            }
            // Carga la cadena de autoridades de certificación
            X509Chain X509chain = new X509Chain();
            X509chain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;
            // NoCheck online to speed up signature process
            X509chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            X509chain.ChainPolicy.UrlRetrievalTimeout = new TimeSpan(0, 0, 30);
            X509chain.ChainPolicy.VerificationFlags = X509VerificationFlags.NoFlag;
            if (!X509chain.Build(certificado))
            {
                MsgError = "No se he podido verificar la cadena del certificado.";
                return false;
            }
            // Firma el documento
            proceso = Firmar(PathArchivo, certificado, X509chain, tipoUbicacionFirma, urlPoliticaFirma, hashPoliticaFirma, out MsgError);
            // Guarda la firma del documento
            if (proceso)
            {
                var directorio = Path.GetDirectoryName(PathArchivo);
                var nombre = Path.GetFileNameWithoutExtension(PathArchivo);
                var extension = Path.GetExtension(PathArchivo);
                var nombreSigned = Path.Combine(directorio, nombre + "_Signed" + extension);
                GuardarFirma(nombreSigned);
            }
            return proceso;
        }

        public bool EsCertificadoTBAIValido(string HuellaDigital, out DateTime FechaExpiracion, out string MsgError)
        {
            Utils utilidades = new Utils();
            FechaExpiracion = utilidades.ObtenerFechaExpiracionCertificado(HuellaDigital);
            MsgError = "";
            // Compared with local time. Because expiry is checked first, an expired certificate is
            // reported as expired even if it is also revoked.
            if(FechaExpiracion < DateTime.Now)
            {
                MsgError = "El certificado está expirado";
                return false;
            }
            if (utilidades.EsCertificadoRevocado(HuellaDigital, out string motivoRevocacion))
            {
                MsgError = "El certificado está revocado: " + motivoRevocacion;
                return false;
            }
            return true;
        }

        internal bool Firmar(string pathArchivo, X509Certificate2 certificadoFirma, X509Chain cadena, string tipoUbicacionFirma, string urlPoliticaFirma, string hashPoliticaFirma, out string MsgError)
        {
            bool proceso = true;
            MsgError = "";
            try 
            {
                fDocumento = new XmlDocument();
                // With no resolver, Load fetches no external DTDs or entities.
                fDocumento.XmlResolver = null;
                // Whitespace must survive loading and saving unchanged, or the signed content
                // would no longer match its digest when verified.
                fDocumento.PreserveWhitespace = true;
                fDocumento.Load(pathArchivo);
                fXadesSignedXml = new XAdES601SignedXml(fDocumento);
                fXadesSignedXml
                  .SetDatosFirma(certificadoFirma, "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256", tipoUbicacionFirma)
                  .SetInfoFirma(certificadoFirma, cadena, urlPoliticaFirma, "Política de Firma TicketBAI 1.0", "http://www.w3.org/2001/04/xmlenc#sha256", Convert.FromBase64String(hashPoliticaFirma), "http://www.w3.org/2001/04/xmlenc#sha256")
                  .ComputeSignature();
                // ImportNode deep-copies the signature element into fDocumento. This has to come
                // after ComputeSignature, since GetXml returns the computed signature.
                fDocumento.DocumentElement.AppendChild(fDocumento.ImportNode(fXadesSignedXml.GetXml(), true));
                return proceso;
            }
            catch (Exception ex)
            {
                // Message and stack trace are joined by four spaces, so the caller receives both
                // in one string.
                MsgError = ex.Message + "    " + ex.StackTrace;
                return false;
            }
        }

        internal void GuardarFirma(string nombreFichero)
        {
            XmlWriterSettings ws = new XmlWriterSettings();
            // false means no byte order mark is written at the start of the file.
            ws.Encoding = new UTF8Encoding(false);
            using (XmlWriter xw = XmlWriter.Create(nombreFichero, ws))
            {
                // Needs fDocumento from a successful Firmar on this instance; otherwise it is null
                // or holds an earlier document.
                fDocumento.Save(xw);
            }
        }
    }
}
