// STAND-IN, NOT WORD: a plain replacement for Microsoft Word's automation object
// ("Word.Application"), which can't run here. It implements the interfaces that
// Microsoft/Office/Interop/Word/Word.cs declares: Open reads the paragraphs of a .docx with
// DocumentFormat.OpenXml, and ExportAsFixedFormat writes their text into a PDF, one paragraph a
// line. Layout, fonts, images and every other format are left out. Mono's CreateObject finds it
// only beside the program (the tests' output folder has it); the library does not reference it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Office.Interop.Word;

namespace WordStandIn
{
    [ProgId("Word.Application")]
    public class AplicacionWord : _Application
    {
        readonly DocumentosWord documentos = new DocumentosWord();

        public string Name => "Microsoft Word";

        public Documents Documents => documentos;

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            documentos.Abiertos.Clear();
        }
    }

    public class DocumentosWord : Documents
    {
        public readonly List<DocumentoWord> Abiertos = new List<DocumentoWord>();

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string ruta = (string)FileName;
            List<string> parrafos;
            using (WordprocessingDocument docx = WordprocessingDocument.Open(ruta, false))
            {
                parrafos = docx.MainDocumentPart.Document.Body
                    .Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(p => p.InnerText).ToList();
            }
            var documento = new DocumentoWord(this, Path.GetFileName(ruta), parrafos);
            Abiertos.Add(documento);
            return documento;
        }

        public IEnumerator GetEnumerator() => Abiertos.GetEnumerator();
    }

    public class DocumentoWord : Document
    {
        readonly DocumentosWord documentos;
        readonly List<string> parrafos;

        public DocumentoWord(DocumentosWord documentos, string nombre, List<string> parrafos)
        {
            this.documentos = documentos;
            Name = nombre;
            this.parrafos = parrafos;
        }

        public string Name { get; }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            documentos.Abiertos.Remove(this);
        }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport, WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr)
        {
            if (ExportFormat != WdExportFormat.wdExportFormatPDF)
                throw new NotSupportedException("The Word stand-in exports only PDF.");

            var pdf = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            using (var salida = new FileStream(OutputFileName, FileMode.Create))
            {
                iTextSharp.text.pdf.PdfWriter.GetInstance(pdf, salida);
                pdf.Open();
                foreach (string parrafo in parrafos)
                    pdf.Add(new iTextSharp.text.Paragraph(parrafo));
                pdf.Close();
            }
        }
    }
}
