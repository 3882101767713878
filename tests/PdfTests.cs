/*
 * Drives bcIDSPDFCreator through image-to-PDF creation, merging, page extraction, PDF signing and
 * Word conversion, and inspects every output with iTextSharp's PdfReader. Input PDFs are built on
 * the fly by Paginas with one page per text, so the page order of an output can be read from its
 * texts. Signing uses the valid certificate of the Certificados collection fixture, looked up by
 * thumbprint. The failure cases expect false together with a non-empty error.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using iTextSharp.text.pdf;
using RalleTec;
using Xunit;

namespace RalleTec.Tests
{
    [Collection("Certificados")]
    public class PdfTests
    {
        readonly Certificados certificados;
        /// <summary>
        /// AsignarImagen is called before CrearPDF, and the test expects the assigned image on the
        /// page that CrearPDF creates.
        /// </summary>
        readonly bcIDSPDFCreatorInterfaz pdf = new bcIDSPDFCreator();
        readonly string carpeta = Programa.CarpetaTemporal();

        public PdfTests(Certificados certificados) => this.certificados = certificados;

        string Ruta(string nombre) => Path.Combine(carpeta, nombre);

        /// <summary>A PDF with one page per text, each page showing its text.</summary>
        string Paginas(string nombre, params string[] textos)
        {
            // PdfWriter.GetInstance binds the document to the stream, and Close finishes the file
            // while the stream is still open inside the using block.
            var documento = new iTextSharp.text.Document();
            using (var salida = new FileStream(Ruta(nombre), FileMode.Create))
            {
                PdfWriter.GetInstance(documento, salida);
                documento.Open();
                foreach (string texto in textos)
                {
                    // NewPage has no effect while the current page is empty, so the first text
                    // does not leave a blank page and the file ends up with exactly one page per
                    // text.
                    documento.NewPage();
                    documento.Add(new iTextSharp.text.Paragraph(texto));
                }
                documento.Close();
            }
            return Ruta(nombre);
        }

        /// <summary>
        /// Decodes the raw content stream of one page as Latin-1; plain ASCII text drawn by a
        /// Paragraph appears there as literal strings, which is enough for Contains checks.
        /// </summary>
        static string Texto(PdfReader lector, int pagina) => Encoding.GetEncoding("ISO-8859-1").GetString(lector.GetPageContent(pagina));

        [Fact]
        public void CrearPDFConImagenEnA4()
        {
            // GetHbitmap creates a GDI bitmap handle of its own, separate from the Bitmap that is
            // disposed here.
            using (var mapa = new Bitmap(40, 30))
            {
                using (var g = Graphics.FromImage(mapa)) g.Clear(System.Drawing.Color.Red);
                pdf.AsignarImagen(mapa.GetHbitmap());
            }
            Assert.True(pdf.CrearPDF(Ruta("imagen.pdf"), "A4", out string error), error);

            var lector = new PdfReader(Ruta("imagen.pdf"));
            Assert.Equal(1, lector.NumberOfPages);
            Assert.Equal(iTextSharp.text.PageSize.A4.Width, lector.GetPageSize(1).Width);
            Assert.Equal(iTextSharp.text.PageSize.A4.Height, lector.GetPageSize(1).Height);
            // At least one XObject of the page must be a stream with Subtype Image.
            var recursos = lector.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
            Assert.Contains(recursos.Keys.Cast<PdfName>(), nombre => PdfName.Image.Equals(recursos.GetAsStream(nombre).GetAsName(PdfName.Subtype)));
        }

        [Fact]
        public void UnirYExtraerPaginas()
        {
            string uno = Paginas("uno.pdf", "Primero");
            string dos = Paginas("dos.pdf", "Segundo", "Tercero");
            // The input list is separated by newlines and merged in list order, so the two pages
            // of dos come before the page of uno.
            Assert.True(pdf.MergeListaArchivosPDF(dos + Environment.NewLine + uno, Ruta("unido.pdf"), out string error), error);
            var unido = new PdfReader(Ruta("unido.pdf"));
            Assert.Equal(3, unido.NumberOfPages);
            Assert.Contains("Segundo", Texto(unido, 1));
            Assert.Contains("Tercero", Texto(unido, 2));
            Assert.Contains("Primero", Texto(unido, 3));

            // Page list "1,3" of the merged file, kept in that order: Segundo and then Primero.
            Assert.True(pdf.ExtraerPaginasPDF(Ruta("unido.pdf"), Ruta("extraido.pdf"), "1,3", out error), error);
            var extraido = new PdfReader(Ruta("extraido.pdf"));
            Assert.Equal(2, extraido.NumberOfPages);
            Assert.Contains("Segundo", Texto(extraido, 1));
            Assert.Contains("Primero", Texto(extraido, 2));

            Assert.False(pdf.MergeListaArchivosPDF(Ruta("no-existe.pdf"), Ruta("x.pdf"), out error));
            Assert.NotEqual("", error);
        }

        [Fact]
        public void FirmarPDFVisibleEInvisible()
        {
            string origen = Paginas("origen.pdf", "Contrato");
            // Both modes sign the same unsigned source, each into its own output file.
            foreach (bool visible in new[] { true, false })
            {
                string firmado = Ruta($"firmado-{visible}.pdf");
                // The four numbers are llx, lly, urx and ury in points on page 1;
                // GetFieldPositions returns the page number followed by that rectangle, and the
                // visible field must keep those exact values.
                Assert.True(pdf.FirmarPDF(origen, firmado, certificados.Valido.Thumbprint, visible, 50, 50, 250, 120, out string error), error);

                var campos = new PdfReader(firmado).AcroFields;
                string nombre = (string)campos.GetSignatureNames()[0];
                var firma = campos.VerifySignature(nombre);
                Assert.True(firma.Verify());
                // Verify checks the signed digest, and the subject of the signing certificate must
                // contain CN=valido.
                Assert.Contains("CN=valido", firma.SigningCertificate.SubjectDN.ToString());
                var posicion = campos.GetFieldPositions(nombre);
                if (visible)
                    Assert.Equal(new float[] { 1, 50, 50, 250, 120 }, posicion);
                else
                    Assert.Equal(0f, posicion[3] - posicion[1]);
            }

            // A thumbprint that matches no certificate makes signing fail with a message.
            Assert.False(pdf.FirmarPDF(origen, Ruta("no.pdf"), "00112233445566778899AABBCCDDEEFF00112233", false, 0, 0, 0, 0, out string mensaje));
            Assert.NotEqual("", mensaje);
        }

        [Fact]
        public void MSWordAPDFConElSustitutoDeWord()
        {
            string docx = Ruta("carta.docx");
            // Builds a minimal two-paragraph .docx with the Open XML SDK; disposing the package
            // saves it before the conversion reads it.
            using (var documento = WordprocessingDocument.Create(docx, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                documento.AddMainDocumentPart().Document = new Document(new Body(
                    new Paragraph(new Run(new Text("Estimado cliente"))),
                    new Paragraph(new Run(new Text("Adjuntamos la factura")))));
            }

            // The texts of both paragraphs must appear on page 1 of the converted PDF, and a
            // missing input must fail with a message.
            Assert.True(pdf.MSWordAPDF(docx, Ruta("carta.pdf"), out string error), error);
            string texto = Texto(new PdfReader(Ruta("carta.pdf")), 1);
            Assert.Contains("Estimado cliente", texto);
            Assert.Contains("Adjuntamos la factura", texto);

            Assert.False(pdf.MSWordAPDF(Ruta("no-existe.docx"), Ruta("no.pdf"), out error));
            Assert.NotEqual("", error);
        }
    }
}
