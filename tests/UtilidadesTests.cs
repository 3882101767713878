/*
 * Checks bcUtilidades and bcGZIP against independent results. It compares a keyed HMAC with one
 * computed by openssl, and validates XML against an XSD whose imports sit in another folder. It
 * checks expiry and revocation by thumbprint on certificates from the Certificados collection
 * fixture, and runs a gzip round trip that the gzip tool also reads. Success is an empty string
 * and failure a string starting with "Error: ", except for the certificate checks, which return
 * bools.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using RalleTec;
using Xunit;

namespace RalleTec.Tests
{
    [Collection("Certificados")]
    public class UtilidadesTests
    {
        readonly Certificados certificados;
        readonly ibcUtilidades utilidades = new bcUtilidades();

        public UtilidadesTests(Certificados certificados) => this.certificados = certificados;

        /// <summary>
        /// Lower-case hex, two digits per byte: { 0x0A, 0xFF } gives 0aff, the form openssl takes
        /// for -K and hexkey.
        /// </summary>
        static string Hex(byte[] datos) => string.Concat(datos.Select(b => b.ToString("x2")));

        [Fact]
        public void CalcularSHA256CoincideConOpenssl()
        {
            string clave = "sq7HjrUOBfKmC576ILgskD5srU870gJ7";
            string pedido = "1446068581";
            string parametros = "eyJEU19NRVJDSEFOVF9BTU9VTlQiOiIxNDUiLCJEU19NRVJDSEFOVF9PUkRFUiI6IjE0NDYwNjg1ODEifQ==";

            // Independently: the order number padded with zeros to 8 bytes, encrypted by
            // openssl with 3DES-CBC and a zero IV; then openssl's HMAC-SHA256 with that key.
            string carpeta = Programa.CarpetaTemporal();
            // Rounds the length up to a multiple of 8, the 3DES block size: the 10-character order
            // gives (10 + 7) / 8 * 8 = 16 bytes, the last 6 of them zero.
            byte[] relleno = new byte[(pedido.Length + 7) / 8 * 8];
            Encoding.UTF8.GetBytes(pedido).CopyTo(relleno, 0);
            File.WriteAllBytes(Path.Combine(carpeta, "pedido"), relleno);
            File.WriteAllText(Path.Combine(carpeta, "parametros"), parametros);
            // With -nopad openssl adds no padding of its own, so 16 bytes in give 16 bytes of key
            // out.
            Programa.Ejecutar("openssl", $"enc -des-ede3-cbc -nopad -K {Hex(Convert.FromBase64String(clave))} -iv 0000000000000000 -in pedido -out clavePedido", carpeta);
            string claveHex = Hex(File.ReadAllBytes(Path.Combine(carpeta, "clavePedido")));
            Programa.Ejecutar("openssl", $"dgst -sha256 -mac HMAC -macopt hexkey:{claveHex} -binary -out firma parametros", carpeta);
            string esperada = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(carpeta, "firma")));

            Assert.Equal(esperada, utilidades.CalcularSHA256(parametros, pedido, clave));
            // A key that is not base64 yields an error string instead of an exception.
            Assert.StartsWith("Error: ", utilidades.CalcularSHA256(parametros, pedido, "no es base64!"));
        }

        [Fact]
        public void ValidarXMLConEsquemaResuelveImportsEnLaCarpetaIndicada()
        {
            string carpetaEsquema = Programa.CarpetaTemporal();
            // tipos.xsd goes in a different folder from factura.xsd, so its relative
            // schemaLocation can only resolve through the third argument.
            string carpetaImports = Programa.CarpetaTemporal();
            File.WriteAllText(Path.Combine(carpetaImports, "tipos.xsd"), @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""urn:tipos"">
  <xs:simpleType name=""Importe""><xs:restriction base=""xs:decimal""><xs:minInclusive value=""0""/></xs:restriction></xs:simpleType>
</xs:schema>");
            string xsd = Path.Combine(carpetaEsquema, "factura.xsd");
            File.WriteAllText(xsd, @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" xmlns:t=""urn:tipos"">
  <xs:import namespace=""urn:tipos"" schemaLocation=""tipos.xsd""/>
  <xs:element name=""Factura""><xs:complexType><xs:sequence><xs:element name=""Total"" type=""t:Importe""/></xs:sequence></xs:complexType></xs:element>
</xs:schema>");
            string valido = Path.Combine(carpetaEsquema, "valido.xml");
            string invalido = Path.Combine(carpetaEsquema, "invalido.xml");
            File.WriteAllText(valido, "<Factura><Total>12.50</Total></Factura>");
            // -3 breaks the minInclusive 0 of Importe, so the message is expected to name Total.
            File.WriteAllText(invalido, "<Factura><Total>-3</Total></Factura>");

            Assert.Equal("", utilidades.ValidarXMLConEsquema(valido, xsd, carpetaImports));
            string resultado = utilidades.ValidarXMLConEsquema(invalido, xsd, carpetaImports);
            Assert.StartsWith("Error: ", resultado);
            Assert.Contains("Total", resultado);
        }

        [Fact]
        public void EsCertificadoExpiradoYRevocado()
        {
            Assert.False(utilidades.EsCertificadoExpirado(certificados.Valido.Thumbprint, out DateTime fecha));
            Assert.Equal(certificados.Valido.NotAfter, fecha);
            Assert.True(utilidades.EsCertificadoExpirado(certificados.Expirado.Thumbprint, out fecha));
            // The date is compared in UTC after ToUniversalTime, so the check does not depend on
            // the machine's time zone.
            Assert.Equal(new DateTime(2021, 1, 1, 0, 0, 0, DateTimeKind.Utc), fecha.ToUniversalTime());

            Assert.False(utilidades.EsCertificadoRevocado(certificados.Valido.Thumbprint));
            Assert.True(utilidades.EsCertificadoRevocado(certificados.Revocado.Thumbprint));
        }

        [Fact]
        public void GzipComprimeYDescomprime()
        {
            string carpeta = Programa.CarpetaTemporal();
            string original = Path.Combine(carpeta, "datos.txt");
            // 800 repeated segments with an accented letter make the data compressible and not
            // plain ASCII, so the round trip also checks UTF-8 bytes.
            byte[] datos = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Range(0, 800).Select(i => $"línea {i};")));
            File.WriteAllBytes(original, datos);
            ibcGZIP gzip = new bcGZIP();

            Assert.Equal("", gzip.ComprimirArchivo(original, Path.Combine(carpeta, "datos.txt.gz")));
            Assert.True(new FileInfo(Path.Combine(carpeta, "datos.txt.gz")).Length < datos.Length);
            // gzip -dc writes to stdout, which Programa.Ejecutar returns, so the output must be
            // standard gzip that the command-line tool can read.
            Assert.Equal(Encoding.UTF8.GetString(datos), Programa.Ejecutar("gzip", "-dc datos.txt.gz", carpeta));
            Assert.Equal("", gzip.DescomprimirArchivo(Path.Combine(carpeta, "datos.txt.gz"), Path.Combine(carpeta, "copia.txt")));
            Assert.Equal(datos, File.ReadAllBytes(Path.Combine(carpeta, "copia.txt")));

            Assert.StartsWith("Error: ", gzip.ComprimirArchivo(Path.Combine(carpeta, "no-existe.txt"), Path.Combine(carpeta, "x.gz")));
        }
    }
}
