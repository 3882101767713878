/*
 * Signs a file for a COM caller. The certificate is fetched by its thumbprint through Utils, a
 * chain is built for it, and both are passed to FirmaFacturaE.Firmar. Only when that succeeds does
 * the same FirmaFacturaE instance save the result beside the input, with "_Signed" added to its
 * name. A missing certificate or a chain that fails to build returns false with a Spanish message
 * before any signing is tried.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using RalleTec.Utiles;

namespace RalleTec
{
    /// <summary>
    /// Clase para gestionar la FacturaE
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("RalleTec.bcFacturaE")]
    [Guid("60067037-7B3D-4259-B038-1591F47E1DBC")]
    [ComVisible(true)]

    public class bcFacturaE : bcFacturaEInterface
    {
        public bool FirmarFacturaE(string PathArchivo, string HuellaDigital, out string MsgError)
        {
            bool proceso = true;
            MsgError = "";
            FirmaFacturaE firma = new FirmaFacturaE();

            // Carga un certificado a partir de la Huella digital
            Utils utilidades = new Utils();
            X509Certificate2 certificado = utilidades.ObtenerCertificado(HuellaDigital);

            // Stops before any chain work, so the signer is never reached without a certificate.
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
            // Build returns false when no acceptable chain can be formed under this policy, for
            // example when the root is not trusted.
            if (!X509chain.Build(certificado))
            {
                MsgError = "No se he podido verificar la cadena del certificado.";
                return false;
            }
            // Firma el documento
            proceso = firma.Firmar(PathArchivo, certificado, X509chain, out MsgError);
            // Guarda la firma del documento
            if (proceso)
            {
                var directorio = Path.GetDirectoryName(PathArchivo);
                var nombre = Path.GetFileNameWithoutExtension(PathArchivo);
                var extension = Path.GetExtension(PathArchivo);
                // Example: C:\fact\f001.xml gives C:\fact\f001_Signed.xml in the same folder.
                var nombreSigned = Path.Combine(directorio, nombre + "_Signed" + extension);
                firma.GuardarFirma(nombreSigned);
            }

            return proceso;
        }
    }
}
