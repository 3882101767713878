using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;

namespace RalleTec.Utiles
{
    /// <summary>
    /// Utilidades de certificados compartidas por las clases de firma y de utilidades.
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Busca el certificado por su huella digital en el almacén personal del usuario
        /// (CurrentUser, My), con su clave privada. Devuelve null si no está.
        /// </summary>
        public X509Certificate2 ObtenerCertificado(string huellaDigital)
        {
            X509Store almacen = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            almacen.Open(OpenFlags.ReadOnly);
            try
            {
                // validOnly false: un certificado expirado también se encuentra, para poder
                // informar de su expiración.
                X509Certificate2Collection encontrados = almacen.Certificates.Find(X509FindType.FindByThumbprint, huellaDigital, false);
                return encontrados.Count > 0 ? encontrados[0] : null;
            }
            finally
            {
                almacen.Close();
            }
        }

        public DateTime ObtenerFechaExpiracionCertificado(string huellaDigital)
        {
            return ObtenerCertificado(huellaDigital).NotAfter;
        }

        /// <summary>
        /// Consulta las listas de revocación (CRL) que el certificado indica en su punto de
        /// distribución. Devuelve true si alguna contiene su número de serie, con la fecha y el
        /// motivo en motivo. Un certificado que no indica ninguna lista no está revocado.
        /// </summary>
        public bool EsCertificadoRevocado(string huellaDigital, out string motivo)
        {
            motivo = "";
            Org.BouncyCastle.X509.X509Certificate certificado = new X509CertificateParser().ReadCertificate(ObtenerCertificado(huellaDigital).RawData);
            Asn1OctetString extension = certificado.GetExtensionValue(X509Extensions.CrlDistributionPoints);

            if (extension == null)
                return false;

            foreach (DistributionPoint punto in CrlDistPoint.GetInstance(X509ExtensionUtilities.FromExtensionValue(extension)).GetDistributionPoints())
            {
                if (punto.DistributionPointName == null || punto.DistributionPointName.Type != DistributionPointName.FullName)
                    continue;

                foreach (GeneralName nombre in GeneralNames.GetInstance(punto.DistributionPointName.Name).GetNames())
                {
                    if (nombre.TagNo != GeneralName.UniformResourceIdentifier)
                        continue;

                    byte[] lista;
                    using (WebClient cliente = new WebClient())
                    {
                        lista = cliente.DownloadData(DerIA5String.GetInstance(nombre.Name).GetString());
                    }

                    X509CrlEntry revocado = new X509CrlParser().ReadCrl(lista).GetRevokedCertificate(certificado.SerialNumber);
                    if (revocado != null)
                    {
                        motivo = "Revocado el " + revocado.RevocationDate.ToLocalTime().ToString();
                        Asn1OctetString razon = revocado.GetExtensionValue(X509Extensions.ReasonCode);
                        if (razon != null)
                            motivo += " (" + new CrlReason(DerEnumerated.GetInstance(X509ExtensionUtilities.FromExtensionValue(razon))) + ")";
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
