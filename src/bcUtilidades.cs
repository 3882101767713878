using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using RalleTec.Utiles;

namespace RalleTec
{
    /// <summary>
    /// Utilidades varias: firma de pasarelas de pago, validación de XML y comprobación de
    /// certificados.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9F586366-E9D4-4BB7-84B4-E41823DCC35F")]
    [ProgId("RalleTec.bcUtilidades")]
    public class bcUtilidades : ibcUtilidades
    {
        /// <summary>
        /// Firma HMAC_SHA256_V1 de las pasarelas de pago: la clave de la operación es
        /// textoOperacion (el número de pedido) cifrado con 3DES-CBC, IV y relleno a ceros, con
        /// la clave en Base64; el resultado es Base64(HMAC-SHA256(esa clave, texto)).
        /// </summary>
        public string CalcularSHA256(string texto, string textoOperacion, string clave)
        {
            try
            {
                byte[] claveOperacion;
                using (TripleDES tripleDes = TripleDES.Create())
                {
                    tripleDes.Mode = CipherMode.CBC;
                    tripleDes.Padding = PaddingMode.Zeros;
                    tripleDes.Key = Convert.FromBase64String(clave);
                    tripleDes.IV = new byte[8];
                    byte[] operacion = Encoding.UTF8.GetBytes(textoOperacion);
                    using (ICryptoTransform cifrador = tripleDes.CreateEncryptor())
                    {
                        claveOperacion = cifrador.TransformFinalBlock(operacion, 0, operacion.Length);
                    }
                }

                using (HMACSHA256 hmac = new HMACSHA256(claveOperacion))
                {
                    return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(texto)));
                }
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Valida el XML con el esquema; los import e include del esquema se buscan en la carpeta
        /// basePathImportXSD. Devuelve "" si es válido, o "Error: " con los mensajes de validación.
        /// </summary>
        public string ValidarXMLConEsquema(string pathXML, string pathXDS, string basePathImportXSD)
        {
            StringBuilder errores = new StringBuilder();
            ValidationEventHandler anotarError = (sender, e) => errores.AppendLine(e.Message);

            try
            {
                string carpetaImport = new Uri(Path.GetFullPath(basePathImportXSD).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar).AbsoluteUri;
                XmlSchemaSet esquemas = new XmlSchemaSet { XmlResolver = new XmlUrlResolver() };
                using (StreamReader lectorEsquema = new StreamReader(pathXDS))
                using (XmlReader esquema = XmlReader.Create(lectorEsquema, new XmlReaderSettings(), carpetaImport))
                {
                    esquemas.Add(null, esquema);
                }

                XmlReaderSettings opciones = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = esquemas };
                opciones.ValidationEventHandler += anotarError;
                using (XmlReader lector = XmlReader.Create(pathXML, opciones))
                {
                    while (lector.Read()) { }
                }
            }
            catch (Exception ex)
            {
                errores.AppendLine(ex.Message);
            }

            return errores.Length == 0 ? "" : "Error: " + errores.ToString().TrimEnd();
        }

        public bool EsCertificadoExpirado(string HuellaDigital, out DateTime fechaExpiracion)
        {
            fechaExpiracion = new Utils().ObtenerFechaExpiracionCertificado(HuellaDigital);
            return fechaExpiracion < DateTime.Now;
        }

        public bool EsCertificadoRevocado(string HuellaDigital)
        {
            return new Utils().EsCertificadoRevocado(HuellaDigital, out string motivo);
        }
    }
}
