using System;
using System.Runtime.InteropServices;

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
        /// <summary>
        /// Follows the same certificate and chain steps as bcTicketBAI.Firmar, but the signing and
        /// saving go to FirmaFacturaE. The signed copy is written as name_Signed.ext next to the
        /// input.
        /// </summary>
        public bool FirmarFacturaE(string PathArchivo, string HuellaDigital, out string MsgError)
        {
            bool proceso = true;
            MsgError = "";
            FirmaFacturaE firma = new FirmaFacturaE();

            // Carga un certificado a partir de la Huella digital
            Utiles.Utils utilidades = new Utiles.Utils();
            System.Security.Cryptography.X509Certificates.X509Certificate2 certificado = utilidades.ObtenerCertificado(HuellaDigital);

            if (certificado == null)
            {
                MsgError = "Es necesario un certificado válido para la firma.";
                return false;
            }
            // Carga la cadena de autoridades de certificación
            System.Security.Cryptography.X509Certificates.X509Chain X509chain = new System.Security.Cryptography.X509Certificates.X509Chain();
            X509chain.ChainPolicy.RevocationFlag = System.Security.Cryptography.X509Certificates.X509RevocationFlag.EntireChain;
            // NoCheck online to speed up signature process
            X509chain.ChainPolicy.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;
            X509chain.ChainPolicy.UrlRetrievalTimeout = new TimeSpan(0, 0, 30);
            X509chain.ChainPolicy.VerificationFlags = System.Security.Cryptography.X509Certificates.X509VerificationFlags.NoFlag;
            // Revocation checking is off, so this verifies only the trust path and dates. The
            // built chain is handed to the signer.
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
                var directorio = System.IO.Path.GetDirectoryName(PathArchivo);
                var nombre = System.IO.Path.GetFileNameWithoutExtension(PathArchivo);
                var extension = System.IO.Path.GetExtension(PathArchivo);
                var nombreSigned = System.IO.Path.Combine(directorio, nombre + "_Signed" + extension);
                // Saves the document held in the same FirmaFacturaE instance that signed it, so
                // both calls must use this one object.
                firma.GuardarFirma(nombreSigned);
            }

            return proceso;
        }
    }
}
