/*
 * Runs the bcEDICOM client against the server provided to the "Edicom" collection. User A sends
 * documents to B; B then lists, downloads, confirms and rejects them, and the error strings for
 * bad files and bad keys are checked. xUnit makes a new instance for every test, so each test gets
 * its own temporary folder and its own random domain and never sees another test's documents.
 * Download, confirm and reject report success with an empty string, while send returns the new
 * document's id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using RalleTec;
using Xunit;

namespace RalleTec.Tests
{
    [Collection("Edicom")]
    public class EdicomTests
    {
        readonly ServidorEdicom servidor;
        readonly bcEDICOMInterface edicom = new bcEDICOM();
        readonly string carpeta = Programa.CarpetaTemporal();
        // Each test works in a domain of its own on the shared server.
        readonly string dominio = "D" + Guid.NewGuid().ToString("N");

        /// <summary>
        /// The shared server comes in through the constructor, so every test uses the same Url.
        /// </summary>
        public EdicomTests(ServidorEdicom servidor) => this.servidor = servidor;

        string Archivo(string nombre, byte[] datos)
        {
            string ruta = Path.Combine(carpeta, nombre);
            File.WriteAllBytes(ruta, datos);
            return ruta;
        }

        /// <summary>
        /// Lists as receiver B with B's key and fails the test on any error text; the tests read
        /// B's pending documents this way.
        /// </summary>
        DocumentoEDICOM[] ListaDeB()
        {
            var lista = edicom.ObtenerListaDocumentos(servidor.Url, "B", "claveB", dominio, "ESQ", out string error);
            Assert.Equal("", error);
            return lista;
        }

        [Fact]
        public void EnviarYListarDocumentos()
        {
            DateTime antes = DateTime.Now;
            string id1 = edicom.EnviarDocumento(servidor.Url, "A", "claveA", dominio, "ESQ", Archivo("f1.xml", new byte[] { 1, 2, 3 }), "B", "REF1", "factura1.xml");
            string id2 = edicom.EnviarDocumento(servidor.Url, "A", "claveA", dominio, "ESQ", Archivo("f2.xml", new byte[] { 4, 5 }), "B", "REF2", "");
            // Ids come back as numeric strings and grow with each send, so id2 must be larger than
            // id1.
            Assert.True(int.Parse(id1) > 0, id1);
            Assert.True(int.Parse(id2) > int.Parse(id1), id2);

            DateTime despues = DateTime.Now;
            // Listed under a culture whose dates put the month first.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            List<DocumentoEDICOM> lista;
            try { lista = ListaDeB().OrderBy(d => d.Referencia).ToList(); }
            finally { Thread.CurrentThread.CurrentCulture = cultura; }
            Assert.Equal(new[] { "REF1", "REF2" }, lista.Select(d => d.Referencia));
            Assert.Equal(new[] { id1, id2 }, lista.Select(d => d.Id));
            // Tamanio is the byte count of each sent file: three bytes for f1.xml and two for
            // f2.xml.
            Assert.Equal(new[] { 3, 2 }, lista.Select(d => d.Tamanio));
            Assert.All(lista, d =>
            {
                Assert.Equal("A", d.Emisor);
                Assert.Equal("B", d.Receptor);
                Assert.Equal(dominio, d.Dominio);
                Assert.Equal("0", d.Tipo);
                // Fecha carries the date, and Hora carries the time of day on the OLE Automation
                // base date 1899-12-30; the lower bound of the window allows one second before
                // antes.
                Assert.Equal(antes.Date, d.Fecha);
                Assert.Equal(new DateTime(1899, 12, 30), d.Hora.Date);
                Assert.InRange(d.Hora, new DateTime(1899, 12, 30).Add(antes.TimeOfDay).AddSeconds(-1), new DateTime(1899, 12, 30).Add(despues.TimeOfDay));
            });
            // Documents are pending only for their receiver, so sender A's own list in the same
            // domain is empty.
            Assert.Empty(edicom.ObtenerListaDocumentos(servidor.Url, "A", "claveA", dominio, "ESQ", out string error));
        }

        [Fact]
        public void DescargarConfirmarYRechazar()
        {
            // 3000 bytes counting from 0 to 255 and wrapping around, so any truncation or
            // reordering in the download would show.
            byte[] datos = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
            string id1 = edicom.EnviarDocumento(servidor.Url, "A", "claveA", dominio, "ESQ", Archivo("f1.bin", datos), "B", "REF1", "f1.bin");
            string id2 = edicom.EnviarDocumento(servidor.Url, "A", "claveA", dominio, "ESQ", Archivo("f2.bin", new byte[] { 9 }), "B", "REF2", "f2.bin");

            string descarga = Path.Combine(carpeta, "descargado.bin");
            // The document is fetched by its reference, not by its id, and an empty string means
            // the file was written.
            Assert.Equal("", edicom.DescargarDocumento(servidor.Url, "B", "claveB", dominio, "ESQ", descarga, "REF1"));
            Assert.Equal(datos, File.ReadAllBytes(descarga));

            Assert.Equal("", edicom.ConfirmarDocumento(servidor.Url, "B", "claveB", dominio, id1));
            // A confirmed document leaves B's pending list, and rejecting with a reason does the
            // same for id2.
            Assert.Equal(new[] { id2 }, ListaDeB().Select(d => d.Id));
            Assert.Equal("", edicom.RechazarDocumento(servidor.Url, "B", "claveB", dominio, id2, "Formato incorrecto"));
            Assert.Empty(ListaDeB());
            // A document no longer pending can't be confirmed again: the service's code comes back.
            Assert.Equal("0", edicom.ConfirmarDocumento(servidor.Url, "B", "claveB", dominio, id1));
        }

        [Fact]
        public void ErroresQueComprueba()
        {
            // A missing source file, and a download target that already exists (Archivo has just
            // created it, empty), come back as readable messages; a wrong key comes back as the
            // service's code after "Error: ".
            Assert.Equal("Error: El documento no existe.", edicom.EnviarDocumento(servidor.Url, "A", "claveA", dominio, "ESQ", Path.Combine(carpeta, "no-existe.xml"), "B", "R", "x"));
            Assert.Equal("Error: El documento ya existe.", edicom.DescargarDocumento(servidor.Url, "B", "claveB", dominio, "ESQ", Archivo("existe.xml", new byte[0]), "R"));
            Assert.Equal("Error: -1", edicom.EnviarDocumento(servidor.Url, "A", "mala", dominio, "ESQ", Archivo("f.xml", new byte[] { 1 }), "B", "R", "f.xml"));
            // Listing with a wrong key reports no error text and simply returns an empty array,
            // while confirming with it returns the bare code.
            Assert.Empty(edicom.ObtenerListaDocumentos(servidor.Url, "B", "mala", dominio, "ESQ", out string error));
            Assert.Equal("", error);
            Assert.Equal("-1", edicom.ConfirmarDocumento(servidor.Url, "B", "mala", dominio, "1"));
        }
    }
}
