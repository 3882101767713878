/*
 * Tests bcGNE from end to end against a document platform kept in a temporary folder that is named
 * by the CEGAIA_PLATAFORMA environment variable. The constructor writes that folder's cuentas.txt
 * with a sender account and a receiver account, one per line as user;password;tax id. xUnit builds
 * a new instance for each test, so every test gets its own platform folder and sets the
 * process-wide variable again. Tests send documents through Enviar, which asserts success and
 * returns the platform's document number, and then read them back as receiver or sender. The later
 * tests cover downloads, integrity checks and helper utilities, plus the UBL offer and
 * request-for-offer round trips, which write a document from key=value text and import it back
 * under the receiving side's keys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using RalleTec;
using Xunit;

namespace RalleTec.Tests
{
    /// <summary>
    /// bcGNE against the CegaiaDll stand-in, whose platform is a folder of this test's
    /// (CEGAIA_PLATAFORMA), with an account for the sender and one for the receiver.
    /// </summary>
    public class GneTests
    {
        /// <summary>
        /// A semicolon-separated list of KEY=value pairs; its RECEIVER is the tax id of the second
        /// account, so documents sent with it are delivered.
        /// </summary>
        const string Manifiesto = "RECEIVER=A22222222;PROTOCOL=EDI_EDIVERSA;ROLE=INVOICE";
        readonly bcGNEInterface gne = new bcGNE();
        /// <summary>
        /// Two separate folders: carpeta holds the test's own input and output files, plataforma
        /// holds the platform's accounts and documents.
        /// </summary>
        readonly string carpeta = Programa.CarpetaTemporal();
        readonly string plataforma = Programa.CarpetaTemporal();

        public GneTests()
        {
            // Field order on each line: user, password, tax id; Enviar logs in as emisor/claveE
            // and the receiving calls use receptor/claveR.
            File.WriteAllLines(Path.Combine(plataforma, "cuentas.txt"), new[] { "emisor;claveE;B11111111", "receptor;claveR;A22222222" });
            Environment.SetEnvironmentVariable("CEGAIA_PLATAFORMA", plataforma);
        }

        /// <summary>
        /// Writes the text into carpeta, replacing any existing file of that name, and returns the
        /// path.
        /// </summary>
        string Archivo(string nombre, string contenido)
        {
            string ruta = Path.Combine(carpeta, nombre);
            File.WriteAllText(ruta, contenido);
            return ruta;
        }

        /// <summary>
        /// Each send uses a new Guid file name, so repeated sends never overwrite one another;
        /// "HUELLA" is passed as the thumbprint argument, and a success must come with a positive
        /// document number.
        /// </summary>
        int Enviar(string contenido, string manifiesto = Manifiesto)
        {
            Assert.True(gne.EnviarDocumentoGNE(Archivo(Guid.NewGuid() + ".edi", contenido), "HUELLA", "emisor", "claveE", manifiesto, out string error, out int numero), error);
            Assert.True(numero > 0);
            return numero;
        }

        [Fact]
        public void EnviarListarReplicarYConsultarEstado()
        {
            // The first two documents go to the known receiver; the third names X99999999, which
            // has no account, and its numbers are expected later in send order.
            int aceptado = Enviar("UNA:+.? '");
            int rechazado = Enviar("UNB+UNOA:3'");
            int erroneo = Enviar("UNH+1'", "RECEIVER=X99999999;PROTOCOL=EDI_EDIVERSA;ROLE=INVOICE");
            // Expected date in the current culture's short format, taken from today's UTC date.
            string hoy = DateTime.UtcNow.ToShortDateString();

            // The receiver lists OPEN invoices with '*' in the remaining filters; only the two
            // delivered documents appear, each as a pipe-separated row ending in CRLF, with an
            // empty seventh field.
            Assert.True(gne.GetListaDocumentosGNE("receptor", "claveR", "A22222222", "*", "INVOICE", "OPEN", "*", out string lista, out string error), error);
            Assert.Equal($"{aceptado}|INVOICE|OPEN|DELIVERED|EDI_EDIVERSA|{hoy}||B11111111|A22222222\r\n" +
                         $"{rechazado}|INVOICE|OPEN|DELIVERED|EDI_EDIVERSA|{hoy}||B11111111|A22222222\r\n", lista);

            Assert.True(gne.EnviarReplicaDocumentoGNE("receptor", "claveR", aceptado, "ACCEPTED", out error), error);
            Assert.True(gne.EnviarReplicaDocumentoGNE("receptor", "claveR", rechazado, "REJECTED", out error), error);
            // A reply closes the document, so a second reply to the already accepted one fails
            // with the state-change message.
            Assert.False(gne.EnviarReplicaDocumentoGNE("receptor", "claveR", aceptado, "ACCEPTED", out error));
            Assert.StartsWith("No se ha podido cambiar el estado del documento.", error);

            // Both parties read the same combined state, CLOSED joined to the reply; here the
            // sender reads the accepted document and the receiver the rejected one.
            Assert.True(gne.GetEstadoDocumentoGNE("emisor", "claveE", aceptado, out string estado, out error), error);
            Assert.Equal("CLOSED-ACCEPTED", estado);
            Assert.True(gne.GetEstadoDocumentoGNE("receptor", "claveR", rechazado, out estado, out error), error);
            Assert.Equal("CLOSED-REJECTED", estado);

            // The sender's CLOSED list also includes the failed document, and all three come back
            // in send order with twelve pipe-separated fields each.
            Assert.True(gne.GetListaDocumentosEnviadosGNE("emisor", "claveE", "B11111111", "EDI_EDIVERSA", "*", "CLOSED", "*", out lista, out error), error);
            var filas = lista.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Split('|')).ToList();
            Assert.Equal(new[] { aceptado, rechazado, erroneo }, filas.Select(f => int.Parse(f[0])));
            Assert.All(filas, f => Assert.Equal(12, f.Length));
            // The failed row holds CLOSED, ERROR, the protocol and the date in fields 2 to 5, a
            // Guid in field 6, then ORIGINAL, both tax ids and NIF in fields 7 to 10; field 11
            // holds the error log and is empty for the accepted document.
            Assert.Equal(new[] { "CLOSED", "ERROR", "EDI_EDIVERSA", hoy }, filas[2].Skip(2).Take(4));
            Assert.True(Guid.TryParse(filas[2][6], out _));
            Assert.Equal(new[] { "ORIGINAL", "B11111111", "X99999999", "NIF" }, filas[2].Skip(7).Take(4));
            Assert.Equal("", filas[0][11]);
            // The log entries are separated by '·' and empty pieces are dropped: the first is the
            // bare message, the second is the same message after a date and a time.
            var error3 = filas[2][11].Split(new[] { '·' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("Destinatario desconocido: X99999999", error3[0]);
            Assert.Matches(@"^\d\d/\d\d/\d{4} \d\d:\d\d:\d\d: Destinatario desconocido: X99999999$", error3[1]);
        }

        [Fact]
        public void DescargarComprobarYUtilidades()
        {
            // Only the exact content matters here, because every download below must return it
            // unchanged.
            int numero = Enviar("UNA:+.? 'UNB+UNOA:3+EMISOR'");
            string ruta = Path.Combine(carpeta, "descarga");
            // For EDI_EDIVERSA the path is given without an extension, and the file appears as the
            // path plus ".edi".
            Assert.True(gne.DescargarDocumentoGNE(ruta, "receptor", "claveR", numero, "EDI_EDIVERSA", out string error), error);
            Assert.Equal("UNA:+.? 'UNB+UNOA:3+EMISOR'", File.ReadAllText(ruta + ".edi"));

            // The zip format is extracted beside the path, which bcGNE cuts at its last "\".
            Assert.True(gne.DescargarDocumentoGNE(carpeta + "\\documento", "receptor", "claveR", numero, "XML", out error), error);
            // Only documento.xml may remain in the folder: documento.zip and signature.sig must
            // both have been removed.
            Assert.Equal("UNA:+.? 'UNB+UNOA:3+EMISOR'", File.ReadAllText(Path.Combine(carpeta, "documento.xml")));
            Assert.False(File.Exists(Path.Combine(carpeta, "documento.zip")));
            Assert.False(File.Exists(Path.Combine(carpeta, "signature.sig")));
            // An unknown document number makes the download fail with a message that starts by
            // naming that number.
            Assert.False(gne.DescargarDocumentoGNE(ruta + "2", "receptor", "claveR", numero + 100, "EDI", out error));
            Assert.StartsWith($"No se ha podido descargar el documento {numero + 100}.", error);

            // The platform keeps each document's signature in documentos/<number>/firma.sig; the
            // downloaded copy must pass the check against it, and a file with other content must
            // fail.
            string firma = Path.Combine(plataforma, "documentos", numero.ToString(), "firma.sig");
            Assert.True(gne.ComprobarDocumentoGNE("receptor", "claveR", ruta + ".edi", firma, out error), error);
            Assert.False(gne.ComprobarDocumentoGNE("receptor", "claveR", Archivo("otro.edi", "UNA:"), firma, out error));
            Assert.Equal("No se ha podido comprobar la integridad del documento.", error);

            // Each call returns a new Guid string.
            Assert.NotEqual(gne.GetUUID(), gne.GetUUID());
            Assert.True(Guid.TryParse(gne.GetUUID(), out _));
            // GetMD5 must return the lowercase hex MD5 of the file's bytes, two characters per
            // byte with no separators.
            using (var md5 = MD5.Create())
                Assert.Equal(string.Concat(md5.ComputeHash(File.ReadAllBytes(ruta + ".edi")).Select(b => b.ToString("x2"))), gne.GetMD5(ruta + ".edi"));

            // A minimal XSLT 1.0 stylesheet that maps /factura/numero to Invoice/ID; the output
            // only has to contain that element, so an XML declaration written before it does not
            // matter.
            string xslt = Archivo("aUbl.xslt", @"<xsl:stylesheet version=""1.0"" xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"">
  <xsl:template match=""/factura""><Invoice><ID><xsl:value-of select=""numero""/></ID></Invoice></xsl:template>
</xsl:stylesheet>");
            Assert.True(gne.TransformarDocumentoAUbl(Archivo("factura.xml", "<factura><numero>F-7</numero></factura>"), Path.Combine(carpeta, "ubl.xml"), xslt, out error), error);
            Assert.Contains("<Invoice><ID>F-7</ID></Invoice>", File.ReadAllText(Path.Combine(carpeta, "ubl.xml")));
        }

        [Fact]
        public void ErroresQueComprueba()
        {
            // A wrong password fails at login, and the out number stays 0 after the failed send.
            Assert.False(gne.EnviarDocumentoGNE(Archivo("a.edi", "x"), "H", "emisor", "mala", Manifiesto, out string error, out int numero));
            Assert.StartsWith("No se ha podido logear, compruebe el usuario y contraseña.", error);
            Assert.Equal(0, numero);
            Assert.False(gne.GetEstadoDocumentoGNE("emisor", "mala", 1, out string estado, out error));
            Assert.Equal("No se ha podido logear, compruebe el usuario y contraseña.", error);

            // The UBL generators report through their return value: an empty string means success,
            // otherwise the text starts with "Error: ", and an empty path gives a fixed message.
            Assert.Equal("Error: El path del documento no puede estar vacio.", gne.GenerarDocumentoOfertaUBL("", "NumeroOferta=1", "", "NO", ""));
            Assert.Equal("Error: El path del documento no puede estar vacio.", gne.GenerarDocumentoSolicitudOfertaUBL("", "NumeroSolicitud=1", "", ""));
            string ruta = Path.Combine(carpeta, "oferta.xml");
            // A header with only two keys must be refused, and the failed call must leave no file
            // behind.
            Assert.StartsWith("Error: ", gne.GenerarDocumentoOfertaUBL(ruta, "NumeroOferta=1" + Environment.NewLine + "FechaOferta=01/02/2026", "", "NO", ""));
            Assert.False(File.Exists(ruta));
        }

        /// <summary>
        /// Joins the pairs as key=value with the given separator, line breaks for a header and '·'
        /// for a line; the read-back splits on '=', so no value may contain '=' or the separator.
        /// </summary>
        static string Texto(Dictionary<string, string> datos, string separador) => string.Join(separador, datos.Select(d => d.Key + "=" + d.Value));

        /// <summary>The address and contact keys of one party, such as TRANSPRT_Nombre.</summary>
        static Dictionary<string, string> Partes(string prefijo) =>
            new[] { "Nombre", "Poblacion", "CodigoPostal", "Provincia", "Direccion", "Pais", "PersonaContacto", "Telefono", "FAX" }
                .ToDictionary(c => prefijo + c, c => c + " " + prefijo.TrimEnd('_'));

        [Fact]
        public void OfertaUBLIdaYVuelta()
        {
            // The offer header from the issuer's side: PARAGENE_ keys describe the issuer, the
            // unprefixed and CLIENTE_ keys the customer, and the amounts are written with a
            // decimal comma, such as PesoBruto 12,5.
            var cabecera = new Dictionary<string, string>
            {
                ["NumeroOferta"] = "OF1", ["FechaOferta"] = "10/02/2026", ["Observaciones"] = "Urgente", ["MONEDA_Abreviatura"] = "EUR", ["CantidadLineas"] = "1",
                ["FechaValidez"] = "10/03/2026", ["PlazoEntrega"] = "15 dias", ["SuReferencia"] = "SOL-9", ["FechaSolicitud"] = "01/02/2026",
                ["CLIENTE_CodigoProveedor"] = "P-1", ["PARAGENE_RazonSocial"] = "Ferretería Núñez S.L.", ["PARAGENE_Poblacion"] = "Bilbao", ["PARAGENE_CodigoPostal"] = "48001",
                ["PARAGENE_Provincia"] = "Bizkaia", ["PARAGENE_Direccion"] = "Gran Via 1", ["PARAGENE_CIF"] = "B11111111", ["PARAGENE_PersonaContacto"] = "Ane",
                ["CodigoCliente"] = "C-7", ["Nombre"] = "Cliente", ["Poblacion"] = "Madrid", ["CodigoPostal"] = "28001", ["Provincia"] = "Madrid",
                ["Direccion"] = "Sol 2", ["Pais"] = "ES", ["RazonSocial"] = "Cliente SA", ["CLIENTE_CIF"] = "A22222222", ["PersonaContacto"] = "Luis",
                ["CodigoDireccionEnvio"] = "E-1", ["CodigoTransporte"] = "T-1", ["TipoEmbalaje"] = "Caja", ["MarcasEmbalaje"] = "Fragil",
                ["PesoBruto"] = "12,5", ["PesoNeto"] = "11", ["UnidadMedidaPeso"] = "KGM", ["Volumen"] = "0,3", ["UnidadMedidaVolumen"] = "MTQ",
                ["NumeroBultos"] = "2", ["Seguros"] = "5", ["TipoPortes"] = "Debidos", ["Incoterms"] = "FOB", ["CodigoFPago"] = "30D", ["FPAGO_Descripcion"] = "30 dias",
                ["ImportePortes_ConIVA"] = "12,1", ["ImportePortes"] = "10", ["ImporteIVARgoPortes_Portes"] = "2,62", ["ImporteIVAPortes_Portes"] = "2,1",
                ["PorcentajeIVAPortes"] = "21", ["CodigoImpuesto"] = "IVA", ["ImporteRgoPortes_Portes"] = "0,52", ["PorcentajeRgoPortes"] = "5,2", ["CodigoRecargo"] = "RE",
                ["ImporteEmbalajes_ConIVA"] = "6,05", ["ImporteEmbalaje"] = "5", ["ImporteIVARgoPortes_Embalajes"] = "1,31", ["ImporteIVAPortes_Embalajes"] = "1,05",
                ["ImporteRgoPortes_Embalajes"] = "0,26", ["DtoPPago"] = "2", ["ImporteDtoPPago"] = "3", ["RgoFinanciacion"] = "1", ["ImporteRgoFinanciacion"] = "1,5",
                ["DtoComercial"] = "3", ["ImporteDtoComercial"] = "4,5", ["DtoEspecial"] = "0", ["ImporteDtoEspecial"] = "0", ["Fletes"] = "7",
                ["Impuestos"] = "52,4", ["SubTotal"] = "200", ["BaseImponible"] = "200", ["TotalOferta"] = "252,4",
            };
            // Adds nine keys each for the DIRCCION_ and TRANSPRT_ parties.
            foreach (var d in Partes("DIRCCION_").Concat(Partes("TRANSPRT_")))
                cabecera[d.Key] = d.Value;
            // The discounts cascade on Cantidad × Precio, 10 × 10 = 100, and not on the Importe of
            // 200, as the bases read back below show.
            var linea = new Dictionary<string, string>
            {
                ["Linea"] = "1", ["Cantidad"] = "10", ["Importe"] = "200", ["PorcentajeIVA"] = "21", ["PorcentajeRgo"] = "5,2", ["Precio"] = "10",
                ["Dto1"] = "10", ["Dto2"] = "5", ["Dto3"] = "2", ["CLIEARTI_CodigoAlternativo"] = "SU-REF", ["CodigoArticulo"] = "ART-1",
                ["FechaEntrega"] = "20/02/2026", ["DescripcionAmpliada"] = "Tornillo largo", ["Descripcion"] = "Tornillo", ["Version"] = "v2",
            };
            string plano = Archivo("plano.pdf", "%PDF plano");
            string foto = Archivo("foto.jpg", "JPEG foto");
            string ruta = Path.Combine(Programa.CarpetaTemporal(), "oferta.xml");

            // With "SI" as the attachment flag, generation must return an empty string, and
            // importing the same file must also return an empty string.
            Assert.Equal("", gne.GenerarDocumentoOfertaUBL(ruta, Texto(cabecera, Environment.NewLine), Texto(linea, "·"), "SI", $"OF1;{plano}{Environment.NewLine}OF1|1;{foto}"));
            Assert.Equal("", gne.ImportarDocumentoOfertaUBL(ruta, out string datosCabecera, out string datosLineas, out string adjuntos));

            // Imported keys are from the receiver's side: the issuer's PARAGENE_ data comes back
            // unprefixed, the customer's data under DESTINATARIO_, the DIRCCION_ party as
            // DIRRECEP_, and TRANSPRT_ keys unchanged.
            var leido = datosCabecera.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(l => l.Split('=')).ToDictionary(p => p[0], p => p[1]);
            Assert.Equal("OF1", leido["NumeroOferta"]);
            Assert.Equal("10/02/2026", leido["FechaOferta"]);
            Assert.Equal("10/03/2026", leido["FechaValidez"]);
            Assert.Equal("1", leido["CantidadLineas"]);
            Assert.Equal("Ferretería Núñez S.L.", leido["RazonSocial"]);
            Assert.Equal("B11111111", leido["CIF"]);
            Assert.Equal("C-7", leido["DESTINATARIO_CodigoCliente"]);
            Assert.Equal("Cliente SA", leido["DESTINATARIO_RazonSocial"]);
            Assert.Equal("Poblacion DIRCCION", leido["DIRRECEP_Poblacion"]);
            Assert.Equal("FAX TRANSPRT", leido["TRANSPRT_FAX"]);
            // TipoPortes and Incoterms come back joined with a space in a single value.
            Assert.Equal("Debidos FOB", leido["TipoPortes"]);
            // Amounts are compared as parsed decimals rather than as text, so the check does not
            // depend on the decimal separator of the exported value.
            Assert.Equal(12.5m, decimal.Parse(leido["PesoBruto"]));
            Assert.Equal(2m, decimal.Parse(leido["DtoPPago"]));
            Assert.Equal(3m, decimal.Parse(leido["ImporteDtoPPago"]));
            Assert.Equal(7m, decimal.Parse(leido["Fletes"]));
            Assert.Equal(5.2m, decimal.Parse(leido["PorcentajeRgoPortes"]));
            Assert.Equal(252.4m, decimal.Parse(leido["TotalOferta"]));

            // Article codes swap sides: the customer's CLIEARTI_CodigoAlternativo comes back as
            // CodigoArticulo, and the issuer's CodigoArticulo as PROVARTI_CodigoAlternativo.
            var lineaLeida = datosLineas.Split('·').Select(p => p.Split('=')).ToDictionary(p => p[0], p => p[1]);
            Assert.Equal("SU-REF", lineaLeida["CodigoArticulo"]);
            Assert.Equal("ART-1", lineaLeida["PROVARTI_CodigoAlternativo"]);
            Assert.Equal("20/02/2026", lineaLeida["FechaEntrega"]);
            // The line's Impuestos must read 52.4, the same figure as the header's Impuestos,
            // although the line itself carried only percentages.
            Assert.Equal(52.4m, decimal.Parse(lineaLeida["Impuestos"]));
            // Discounts in cascade: 10 % of 100, 5 % of 90, 2 % of 85,5.
            Assert.Equal(new[] { 10m, 4.5m, 1.71m }, new[] { "ImporteDto1", "ImporteDto2", "ImporteDto3" }.Select(k => decimal.Parse(lineaLeida[k])));
            // Each base is the one before it minus that step's discount: 100, then 100 − 10 = 90,
            // then 90 − 4.5 = 85.5.
            Assert.Equal(new[] { 100m, 90m, 85.5m }, new[] { "BaseImponibleDto1", "BaseImponibleDto2", "BaseImponibleDto3" }.Select(k => decimal.Parse(lineaLeida[k])));
            Assert.Equal("Tornillo", lineaLeida["Descripcion"]);
            Assert.Equal("v2", lineaLeida["Version"]);

            // Attachments come back as key;path lines with the same two keys, and each file holds
            // its original content.
            var listaAdjuntos = adjuntos.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split(';')).ToList();
            Assert.Equal(new[] { "OF1", "OF1|1" }, listaAdjuntos.Select(a => a[0]));
            Assert.Equal("%PDF plano", File.ReadAllText(listaAdjuntos[0][1]));
            Assert.Equal("JPEG foto", File.ReadAllText(listaAdjuntos[1][1]));
            // Backslashes are replaced first, so Path.GetDirectoryName splits the returned path
            // the same way on any platform; the attachment must sit in the offer XML's folder.
            Assert.Equal(Path.GetDirectoryName(ruta), Path.GetDirectoryName(listaAdjuntos[0][1].Replace('\\', '/')));
        }

        [Fact]
        public void SolicitudDeOfertaUBLIdaYVuelta()
        {
            // The request header: PARAGENE_ keys describe the requesting company, the unprefixed
            // and PROVEEDR_ keys the supplier.
            var cabecera = new Dictionary<string, string>
            {
                ["NumeroSolicitud"] = "SOL-9", ["Fecha"] = "01/02/2026", ["Hora"] = "09:30", ["FechaLimite"] = "15/02/2026", ["Observaciones"] = "Plazo corto",
                ["CantidadLineas"] = "1", ["PlazoEntrega"] = "10 dias", ["PARAGENE_RazonSocial"] = "Ferretería Núñez S.L.", ["PARAGENE_Poblacion"] = "Bilbao",
                ["PARAGENE_CodigoPostal"] = "48001", ["PARAGENE_Provincia"] = "Bizkaia", ["PARAGENE_Direccion"] = "Gran Via 1", ["PARAGENE_CIF"] = "B11111111",
                ["PARAGENE_PersonaContacto"] = "Ane", ["CodigoProveedor"] = "P-1", ["Nombre"] = "Proveedor", ["Poblacion"] = "Vigo", ["CodigoPostal"] = "36201",
                ["Provincia"] = "Pontevedra", ["Direccion"] = "Porto 3", ["Pais"] = "ES", ["RazonSocial"] = "Proveedor SL", ["PROVEEDR_CIF"] = "B33333333",
                ["PersonaContacto"] = "Xoan", ["CodigoDireccionRecepcion"] = "R-1", ["CodigoTransporte"] = "T-1", ["TipoPortes"] = "Pagados",
            };
            // Here the parties are DIRRECEP_ and TRANSPRT_; on import DIRRECEP_ comes back as
            // DIRCCION_, the reverse of the offer mapping.
            foreach (var d in Partes("DIRRECEP_").Concat(Partes("TRANSPRT_")))
                cabecera[d.Key] = d.Value;
            // The line carries a unit code and a second quantity, and both are checked after
            // import.
            var linea = new Dictionary<string, string>
            {
                ["Linea"] = "1", ["CodigoArticulo"] = "ART-1", ["PROVARTI_CodigoAlternativo"] = "PROV-1", ["Cantidad"] = "25", ["UnidadMedida"] = "C62",
                ["FechaEntrega"] = "28/02/2026", ["DescripcionAmpliada"] = "Arandela M6", ["Cantidad2"] = "5", ["Descripcion"] = "Arandela", ["Version"] = "A",
            };
            string plano = Archivo("pliego.pdf", "%PDF pliego");
            string ruta = Path.Combine(Programa.CarpetaTemporal(), "solicitud.xml");

            // Unlike the offer, this generator takes no attachment flag; the single attachment is
            // keyed by the request number.
            Assert.Equal("", gne.GenerarDocumentoSolicitudOfertaUBL(ruta, Texto(cabecera, Environment.NewLine), Texto(linea, "·"), $"SOL-9;{plano}"));
            // Hora 09:30 must be written as a UBL IssueTime that starts with 09:30:00, with
            // seconds added; anything after that is allowed.
            Assert.StartsWith("09:30:00", System.Xml.Linq.XDocument.Load(ruta).Root.Element(System.Xml.Linq.XName.Get("IssueTime", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")).Value);
            Assert.Equal("", gne.ImportarDocumentoSolicitudOfertaUBL(ruta, out string datosCabecera, out string datosLineas, out string adjuntos));

            // As with the offer, the sender comes back unprefixed and the supplier under
            // DESTINATARIO_; CodigoDireccionRecepcion returns as CodigoDireccionEnvio, and
            // DIRRECEP_ returns as DIRCCION_.
            var leido = datosCabecera.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(l => l.Split('=')).ToDictionary(p => p[0], p => p[1]);
            Assert.Equal("SOL-9", leido["NumeroSolicitud"]);
            Assert.Equal("01/02/2026", leido["Fecha"]);
            Assert.Equal("15/02/2026", leido["FechaLimite"]);
            Assert.Equal("Ferretería Núñez S.L.", leido["RazonSocial"]);
            Assert.Equal("P-1", leido["DESTINATARIO_CodigoProveedor"]);
            Assert.Equal("B33333333", leido["DESTINATARIO_CIF"]);
            Assert.Equal("R-1", leido["CodigoDireccionEnvio"]);
            Assert.Equal("Direccion DIRRECEP", leido["DIRCCION_Direccion"]);
            Assert.Equal("Telefono TRANSPRT", leido["TRANSPRT_Telefono"]);
            Assert.Equal("Pagados", leido["TipoPortes"]);

            var lineaLeida = datosLineas.Split('·').Select(p => p.Split('=')).ToDictionary(p => p[0], p => p[1]);
            // Codes swap the other way: the supplier's PROVARTI_CodigoAlternativo becomes
            // CodigoArticulo, and the requester's CodigoArticulo becomes
            // CLIEARTI_CodigoAlternativo.
            Assert.Equal("PROV-1", lineaLeida["CodigoArticulo"]);
            Assert.Equal("ART-1", lineaLeida["CLIEARTI_CodigoAlternativo"]);
            Assert.Equal("C62", lineaLeida["UnidadMedida"]);
            Assert.Equal(25m, decimal.Parse(lineaLeida["Cantidad"]));
            Assert.Equal(5m, decimal.Parse(lineaLeida["Cantidad2"]));
            Assert.Equal("28/02/2026", lineaLeida["FechaEntrega"]);

            // Single makes the test fail unless the import yields exactly one attachment line.
            var adjunto = adjuntos.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Single().Split(';');
            Assert.Equal("SOL-9", adjunto[0]);
            Assert.Equal("%PDF pliego", File.ReadAllText(adjunto[1]));
        }
    }
}
