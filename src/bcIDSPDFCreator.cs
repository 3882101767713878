using System;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using RalleTec.Utiles;
using Word = Microsoft.Office.Interop.Word;

namespace RalleTec
{
    /// <summary>
    /// Herramientas PDF: PDF a partir de una imagen, firma, conversión de Word, unión y extracción
    /// de páginas. Cada llamada devuelve true, o false con el motivo en MsgError.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2721597C-F68C-4D25-9F5B-557024DCB836")]
    [ProgId("RalleTec.bcIDSPDFCreator")]
    public class bcIDSPDFCreator : bcIDSPDFCreatorInterfaz
    {
        private System.Drawing.Image Imagen;

        /// <summary>
        /// Imagen es el handle de un bitmap GDI (HBITMAP); la imagen se guarda para CrearPDF.
        /// </summary>
        public void AsignarImagen(IntPtr Imagen)
        {
            this.Imagen = System.Drawing.Image.FromHbitmap(Imagen);
        }

        /// <summary>
        /// Una página del tamaño indicado (un tamaño de la serie A como "A4" o "A3", o "ancho alto"
        /// en puntos como "612 792") con la imagen asignada, ajustada a la página.
        /// </summary>
        public bool CrearPDF(string PathArchivoPDF, string Formato, out string MsgError)
        {
            MsgError = "";
            try
            {
                byte[] png;
                using (MemoryStream memoria = new MemoryStream())
                {
                    Imagen.Save(memoria, ImageFormat.Png);
                    png = memoria.ToArray();
                }

                Document documento = new Document(PageSize.GetRectangle(Formato));
                using (FileStream salida = new FileStream(PathArchivoPDF, FileMode.Create))
                {
                    PdfWriter.GetInstance(documento, salida);
                    documento.Open();
                    iTextSharp.text.Image imagenPdf = iTextSharp.text.Image.GetInstance(png);
                    imagenPdf.ScaleToFit(documento.PageSize.Width - documento.LeftMargin - documento.RightMargin, documento.PageSize.Height - documento.TopMargin - documento.BottomMargin);
                    documento.Add(imagenPdf);
                    documento.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Firma una copia del PDF con el certificado de la huella digital; visible en el
        /// rectángulo X1,Y1,X2,Y2 de la primera página cuando EsFirmaVisible.
        /// </summary>
        public bool FirmarPDF(string PathArchivoPDFOrigen, string PathArchivoPDFDestino, string HuellaDigitalCertificado, bool EsFirmaVisible, int X1, int Y1, int X2, int Y2, out string MsgError)
        {
            MsgError = "";
            try
            {
                System.Security.Cryptography.X509Certificates.X509Certificate2 certificado = new Utils().ObtenerCertificado(HuellaDigitalCertificado);
                if (certificado == null)
                {
                    MsgError = "Es necesario un certificado válido para la firma.";
                    return false;
                }

                X509Certificate[] cadena = { new X509CertificateParser().ReadCertificate(certificado.RawData) };
                PdfReader lector = new PdfReader(PathArchivoPDFOrigen);
                using (FileStream salida = new FileStream(PathArchivoPDFDestino, FileMode.Create))
                {
                    PdfStamper estampador = PdfStamper.CreateSignature(lector, salida, '\0');
                    PdfSignatureAppearance apariencia = estampador.SignatureAppearance;
                    apariencia.SetCrypto(DotNetUtilities.GetKeyPair(certificado.PrivateKey).Private, cadena, null, PdfSignatureAppearance.SelfSigned);
                    if (EsFirmaVisible)
                        apariencia.SetVisibleSignature(new iTextSharp.text.Rectangle(X1, Y1, X2, Y2), 1, null);
                    estampador.Close();
                }
                lector.Close();
                return true;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Convierte el documento con el objeto de automatización de Word ("Word.Application").
        /// </summary>
        public bool MSWordAPDF(string PathArchivoOrigenWord, string PathArchivoDestinoPDF, out string MsgError)
        {
            MsgError = "";
            Word._Application word = null;
            try
            {
                word = (Word._Application)Microsoft.VisualBasic.Interaction.CreateObject("Word.Application");
                Word.Document documento = word.Documents.Open(PathArchivoOrigenWord);
                documento.ExportAsFixedFormat(PathArchivoDestinoPDF, Word.WdExportFormat.wdExportFormatPDF);
                documento.Close(false);
                return true;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message;
                return false;
            }
            finally
            {
                if (word != null)
                    word.Quit();
            }
        }

        /// <summary>
        /// Une los PDF de la lista, uno por línea, en ese orden.
        /// </summary>
        public bool MergeListaArchivosPDF(string PathsArchivosPDF, string PathArchivoDestino, out string MsgError)
        {
            MsgError = "";
            try
            {
                Document documento = new Document();
                using (FileStream salida = new FileStream(PathArchivoDestino, FileMode.Create))
                {
                    PdfCopy copia = new PdfCopy(documento, salida);
                    documento.Open();
                    foreach (string pathArchivo in PathsArchivosPDF.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        PdfReader lector = new PdfReader(pathArchivo);
                        for (int pagina = 1; pagina <= lector.NumberOfPages; pagina++)
                            copia.AddPage(copia.GetImportedPage(lector, pagina));
                        copia.FreeReader(lector);
                        lector.Close();
                    }
                    documento.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Copia en un PDF nuevo las páginas del rango, por ejemplo "1-3,5".
        /// </summary>
        public bool ExtraerPaginasPDF(string PathArchivoPDFOrigen, string PathArchivoPDFDestino, string RangoPaginas, out string MsgError)
        {
            MsgError = "";
            try
            {
                PdfReader lector = new PdfReader(PathArchivoPDFOrigen);
                lector.SelectPages(RangoPaginas);
                using (FileStream salida = new FileStream(PathArchivoPDFDestino, FileMode.Create))
                {
                    new PdfStamper(lector, salida).Close();
                }
                lector.Close();
                return true;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message;
                return false;
            }
        }
    }
}
