/*
 * Fills the XAdES signed properties of a signature in nested steps. CreateSignedProperties hangs a
 * new SignedPropertiesType on the qualifying properties. CreateSignedSignatureProperties hangs a
 * fresh signature-properties object under it. The Set methods fill that object and return it, so
 * calls can be chained. Each Create call replaces what was there, so calling it again after the
 * Set calls drops their values.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;

namespace RalleTec.TicketBai
{
    /// <summary>
    /// Rellena las propiedades firmadas XAdES 1.3.2 de una firma XAdES601SignedXml. Cada método
    /// devuelve el objeto que la siguiente llamada anidada completa.
    /// </summary>
    internal static class XAdES601Extensions
    {
        /// <summary>
        /// Algorithm URI written into DigestMethod. In expressions it hides the SHA256 class, so
        /// the hash object below is created through the fully qualified name.
        /// </summary>
        private const string SHA256 = "http://www.w3.org/2001/04/xmlenc#sha256";

        /// <summary>
        /// Las SignedProperties llevan un Id derivado del Id de la firma, al que apunta su
        /// referencia en SignedInfo.
        /// </summary>
        public static SignedPropertiesType CreateSignedProperties(QualifyingPropertiesType qualifyingProperties, XAdES601SignedXml signedXml)
        {
            // The Id reads "SignedProperties-" + signature Id + "-" + 32 hex digits; for
            // Signature.Id "Signature-ab12" it gives "SignedProperties-Signature-ab12-…". Each
            // call draws a new GUID, so Ids never repeat between calls.
            qualifyingProperties.SignedProperties = new SignedPropertiesType
            {
                Id = SchemaUtils.FormatId(signedXml.Signature.Id, "SignedProperties")
            };
            return qualifyingProperties.SignedProperties;
        }

        public static SignedSignaturePropertiesType CreateSignedSignatureProperties(SignedPropertiesType signedProperties)
        {
            signedProperties.SignedSignatureProperties = new SignedSignaturePropertiesType();
            return signedProperties.SignedSignatureProperties;
        }

        public static SignedSignaturePropertiesType SetSigningTime(SignedSignaturePropertiesType signedSignatureProperties)
        {
            // Local time from DateTime.Now; XmlSerializer writes SigningTime only while
            // SigningTimeSpecified is true.
            signedSignatureProperties.SigningTime = DateTime.Now;
            signedSignatureProperties.SigningTimeSpecified = true;
            return signedSignatureProperties;
        }

        /// <summary>
        /// El certificado firmante se identifica por el SHA-256 de su codificación DER y por su
        /// emisor y número de serie (en decimal).
        /// </summary>
        public static SignedSignaturePropertiesType SetSigningCertificate(SignedSignaturePropertiesType signedSignatureProperties, X509Certificate2 certificate)
        {
            byte[] digest;
            using (SHA256 sha256 = System.Security.Cryptography.SHA256.Create())
            {
                // The digest covers the DER bytes of the certificate, not its public key.
                digest = sha256.ComputeHash(certificate.RawData);
            }

            // Only the signing certificate is listed, not its chain.
            signedSignatureProperties.SigningCertificate = new CertIDType[]
            {
                new CertIDType
                {
                    // The serial number arrives as hex and is written in decimal, so "0A1F"
                    // becomes "2591".
                    CertDigest = new DigestAlgAndValueType
                    {
                        DigestMethod = new DigestMethodType { Algorithm = SHA256 },
                        DigestValue = digest
                    },
                    IssuerSerial = new X509IssuerSerialType
                    {
                        X509IssuerName = certificate.Issuer,
                        X509SerialNumber = new Org.BouncyCastle.Math.BigInteger(certificate.SerialNumber, 16).ToString()
                    }
                }
            };
            return signedSignatureProperties;
        }

        public static SignedSignaturePropertiesType SetSignaturePolicyIdentifier(SignedSignaturePropertiesType signedSignatureProperties, string url, string description, string digestAlgorithm, byte[] digestValue)
        {
            // The policy hash is taken as given; nothing here computes it or checks it against the
            // url.
            signedSignatureProperties.SignaturePolicyIdentifier = new SignaturePolicyIdentifierType
            {
                SignaturePolicyId = new SignaturePolicyIdType
                {
                    SigPolicyId = new ObjectIdentifierType
                    {
                        Identifier = new IdentifierType { Value = url },
                        Description = description
                    },
                    SigPolicyHash = new DigestAlgAndValueType
                    {
                        DigestMethod = new DigestMethodType { Algorithm = digestAlgorithm },
                        DigestValue = digestValue
                    }
                }
            };
            return signedSignatureProperties;
        }
    }
}
