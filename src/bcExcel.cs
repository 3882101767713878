/*
 * Builds .xlsx workbooks with the Open XML SDK for COM callers, in three ways that share this one
 * class. In the incremental mode, CrearDocumento(name) creates a one-sheet workbook with a fixed
 * six-entry style table. The cell and column setters then edit the in-memory worksheet, keeping
 * rows, cells and columns in ascending order, and CerrarDocumento saves and closes it. The JSON
 * overload of CrearDocumento does everything in one call: it builds the stylesheet from Estilos,
 * applies merges and the auto-fit flag from Opciones, writes the cells of Datos, then sizes the
 * columns and closes. The Masivo methods stream XML through an OpenXmlWriter instead, so the
 * caller must open and close each element in document order: columns, then sheet data, rows and
 * cells, and finally CerrarDocumentoMasivo, which writes the workbook part.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RalleTec
{
    /// <summary>
    /// COM-visible with no generated class interface, so COM clients create it by its ProgId and
    /// reach it only through bcExcelInterface. Only the create and close methods catch exceptions
    /// and turn them into a false result with MsgError. Every other public method returns true and
    /// lets a failure propagate to the caller.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5FD28729-3B57-4742-BFB2-7108EF46E86E")]
    [ProgId("RalleTec.bcExcel")]
    public class bcExcel : bcExcelInterface
    {
        /// <summary>
        /// Document of the incremental and JSON modes. It is opened with autoSave off, so part DOMs
        /// reach the package only through the explicit Save calls made on them.
        /// </summary>
        private SpreadsheetDocument Documento;
        /// <summary>
        /// Worksheet of the single sheet. Cell edits sit in its DOM until Hoja.Save runs, which
        /// CerrarDocumento, AsignarAnchoColumna and the JSON path all do.
        /// </summary>
        private Worksheet Hoja;
        /// <summary>
        /// Stylesheet of the workbook, also read by GetColumnWidth to pick up the first font.
        /// </summary>
        private Stylesheet HojaEstilos;

        /// <summary>
        /// Measured widths by zero-based position, where entry 0 is column A. An entry of 0 means
        /// nothing was measured, and AsignarAnchoColumnas skips it. The list is allocated only by
        /// AsignarOpciones when auto-fit is requested.
        /// </summary>
        private List<double> AnchosColumnas;

        /// <summary>
        /// Set by AsignarOpciones from ColumnasAutoFit. AsignarDatos and the JSON CrearDocumento
        /// touch AnchosColumnas only while this is true.
        /// </summary>
        private bool HayAutoFit = false;

        /// <summary>
        /// State of the streaming mode, independent of Documento and Hoja.
        /// </summary>
        private SpreadsheetDocument DocumentoExMasivo;
        /// <summary>
        /// Scratch attribute list, rebuilt for every row and cell that is written.
        /// </summary>
        private List<OpenXmlAttribute> AttributesExMasivo;
        /// <summary>
        /// Writer on the worksheet part until CerrarDocumentoMasivo, which replaces it with a
        /// writer on the workbook part.
        /// </summary>
        private OpenXmlWriter WriterExMasivo;
        /// <summary>
        /// Worksheet part being streamed; its relationship id goes into the Sheet entry at close.
        /// </summary>
        private WorksheetPart WorkSheetPartExMasivo;

        public bcExcel()
        {

        }

        /// <summary>
        /// Starts the incremental mode: a workbook with the fixed style table from
        /// EstilosBasicosExcel and one empty sheet named Hoja1, left open in Documento and Hoja for
        /// the cell setters. The file is not complete until CerrarDocumento is called.
        /// </summary>
        public bool CrearDocumento(string NombreArchivo, out string MsgError)
        {
            try
            {
                MsgError = "";
                // With autoSave false, nothing is written back automatically, so every DOM change
                // needs an explicit Save.
                Documento = SpreadsheetDocument.Create(NombreArchivo, SpreadsheetDocumentType.Workbook, false);

                Documento.AddWorkbookPart();
                Documento.WorkbookPart.Workbook = new Workbook();
                Documento.WorkbookPart.Workbook.Save();

                WorkbookStylesPart workbookStylesPart = Documento.WorkbookPart.AddNewPart<WorkbookStylesPart>();
                workbookStylesPart.Stylesheet = new Stylesheet();
                workbookStylesPart.Stylesheet.Save();

                // Fills HojaEstilos with the six fixed cell formats that the AsignarValorCelda*
                // setters address by index 0 to 5.
                EstilosBasicosExcel();

                Documento.WorkbookPart.Workbook.Sheets = new Sheets();
                Documento.WorkbookPart.Workbook.Save();

                Sheets sheets = Documento.WorkbookPart.Workbook.GetFirstChild<Sheets>();

                WorksheetPart worksheetPart = Documento.WorkbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = new Worksheet(new SheetData());

                // Sheets is still empty here, so Count() is 0 and SheetId becomes 1.
                Sheet sheet = new Sheet()
                {
                    Id = Documento.WorkbookPart.GetIdOfPart(worksheetPart),
                    SheetId = (uint)(Documento.WorkbookPart.Workbook.Sheets.Count() + 1),
                    Name = "Hoja1",
                };

                sheets.Append(sheet);
                Documento.WorkbookPart.Workbook.Save();

                // The part just added is the only worksheet part, so First() returns it.
                Hoja = Documento.WorkbookPart.WorksheetParts.First().Worksheet;

                return true;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message;
                return false;
            }

        }

        /// <summary>
        /// One-shot mode: Estilos, Datos and Opciones are JSON strings, deserialized into Estilo,
        /// Datos and Opciones objects, and the finished file is saved and closed before returning.
        /// Any exception from the JSON parsing or the Open XML calls ends up in MsgError with a
        /// false result.
        /// </summary>
        public bool CrearDocumento(string NombreArchivo, string Estilos, string Datos, string Opciones, out string MsgError)
        {
            try
            {
                MsgError = "";

                Documento = SpreadsheetDocument.Create(NombreArchivo, SpreadsheetDocumentType.Workbook, false);

                Documento.AddWorkbookPart();
                Documento.WorkbookPart.Workbook = new Workbook();
                Documento.WorkbookPart.Workbook.Save();

                WorkbookStylesPart workbookStylesPart = Documento.WorkbookPart.AddNewPart<WorkbookStylesPart>();
                workbookStylesPart.Stylesheet = new Stylesheet();
                workbookStylesPart.Stylesheet.Save();

                // Unlike the other overload, style indices here are the positions in the caller's
                // FormatosCelda list, so each Celda.Estilo in Datos must refer to that list.
                AsignarEstilos(Estilos);

                Documento.WorkbookPart.Workbook.Sheets = new Sheets();
                Documento.WorkbookPart.Workbook.Save();

                Sheets sheets = Documento.WorkbookPart.Workbook.GetFirstChild<Sheets>();

                WorksheetPart worksheetPart = Documento.WorkbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = new Worksheet(new SheetData());

                Sheet sheet = new Sheet()
                {
                    Id = Documento.WorkbookPart.GetIdOfPart(worksheetPart),
                    SheetId = (uint)(Documento.WorkbookPart.Workbook.Sheets.Count() + 1),
                    Name = "Hoja1",
                };

                sheets.Append(sheet);
                Documento.WorkbookPart.Workbook.Save();

                Hoja = Documento.WorkbookPart.WorksheetParts.First().Worksheet;

                // Must run before AsignarDatos, because it creates the MergeCells element that
                // EsCeldaMerge reads and switches on auto-fit with an empty AnchosColumnas.
                AsignarOpciones(Opciones, worksheetPart);

                AsignarDatos(Datos);

                // Widths are known only after every cell has been measured, so the column entries
                // are added last.
                if (HayAutoFit)
                    AsignarAnchoColumnas();

                // This explicit save is required because the document was created with autoSave
                // off.
                Hoja.Save();
                Documento.Close();

                return true;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message;
                // Releases the output file; disposing a document already closed does nothing.
                Documento?.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Adds a fixed width for one 1-based column to the cols element of the open sheet. A
        /// column that already has an entry with that Min keeps its old width, and the call then
        /// only saves. New entries go after the nearest lower column entry, or first when there is
        /// none, so the list stays sorted. For example, with entries for 2 and 7, column 5 lands
        /// after 2 and before 7.
        /// </summary>
        public bool AsignarAnchoColumna(int IndiceColumna, int Ancho)
        {
            Columns columns = Hoja.Elements<Columns>().FirstOrDefault();

            if (columns == null)
                columns = Hoja.InsertAt(new Columns(), 0);

            if (columns.Elements<Column>().Where(item => (int)item.Min.Value == IndiceColumna).Count() == 0)
            {
                Column refColumn = null;

                // Scans downward from the previous column; for column 1 the loop does not run and
                // refColumn stays null.
                for (uint ixColumna = (uint)(IndiceColumna - 1); ixColumna > 0; ixColumna--)
                {
                    refColumn = columns.Elements<Column>().Where(item => item.Min == ixColumna).FirstOrDefault();
                    if (refColumn != null)
                    {
                        break;
                    }
                }

                // InsertAfter with a null reference puts the new column at the start of the list.
                columns.InsertAfter(new Column()
                {
                    Min = (uint)IndiceColumna,
                    Max = (uint)IndiceColumna,
                    CustomWidth = true,
                    Width = Ancho
                }, refColumn);
            }

            // Saves on every call, which also persists any cell values set so far.
            Hoja.Save();

            return true;
        }

        /// <summary>
        /// Writes the value as a string with style 5, the bold 12-point font.
        /// </summary>
        public bool AsignarValorCeldaCabecera(int IndiceFila, int IndiceColumna, string Valor)
        {
            AsignarValorCelda((uint)IndiceFila, (uint)IndiceColumna, Valor, CellValues.String, 5);

            return true;
        }

        /// <summary>
        /// Plain string with style 0, the default format.
        /// </summary>
        public bool AsignarValorCeldaString(int IndiceFila, int IndiceColumna, string Valor)
        {
            AsignarValorCelda((uint)IndiceFila, (uint)IndiceColumna, Valor, CellValues.String, 0);

            return true;
        }

        /// <summary>
        /// Number cell with style 4 (built-in format 1, whole numbers). Valor is stored in the XML
        /// exactly as given, so it should already be in the dot-decimal form that spreadsheet XML
        /// uses.
        /// </summary>
        public bool AsignarValorCeldaInteger(int IndiceFila, int IndiceColumna, string Valor)
        {
            AsignarValorCelda((uint)IndiceFila, (uint)IndiceColumna, Valor, CellValues.Number, 4);

            return true;
        }

        /// <summary>
        /// Number cell with style 2 (built-in format 4, two decimals with thousands separators).
        /// </summary>
        public bool AsignarValorCeldaDecimal(int IndiceFila, int IndiceColumna, string Valor)
        {
            AsignarValorCelda((uint)IndiceFila, (uint)IndiceColumna, Valor, CellValues.Number, 2);

            return true;
        }

        /// <summary>
        /// Kept as string type with style 1 (built-in format 14, short date); the text is stored as
        /// given.
        /// </summary>
        public bool AsignarValorCeldaFecha(int IndiceFila, int IndiceColumna, string Valor)
        {
            AsignarValorCelda((uint)IndiceFila, (uint)IndiceColumna, Valor, CellValues.String, 1);

            return true;
        }

        /// <summary>
        /// String type with style 3 (built-in format 20, hours and minutes); the text is stored as
        /// given.
        /// </summary>
        public bool AsignarValorCeldaHora(int IndiceFila, int IndiceColumna, string Valor)
        {
            AsignarValorCelda((uint)IndiceFila, (uint)IndiceColumna, Valor, CellValues.String, 3);

            return true;
        }

        /// <summary>
        /// Ends the incremental mode: saves the worksheet DOM, which holds every value set by the
        /// setters, and closes the package. The stylesheet and workbook were already saved when
        /// they were created.
        /// </summary>
        public bool CerrarDocumento(out string MsgError)
        {
            try
            {
                MsgError = "";

                Hoja.Save();

                Documento.Close();
                return true;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Starts the streaming mode. It opens the file with autoSave at its default, adds a
        /// workbook part and a worksheet part, and writes the opening worksheet tag. From here the
        /// caller writes the sheet body element by element.
        /// </summary>
        public bool CrearDocumentoMasivo(string NombreArchivo, out string MsgError)
        {
            try
            {
                MsgError = "";

                DocumentoExMasivo = SpreadsheetDocument.Create(NombreArchivo, SpreadsheetDocumentType.Workbook);
                DocumentoExMasivo.AddWorkbookPart();

                WorkSheetPartExMasivo = DocumentoExMasivo.WorkbookPart.AddNewPart<WorksheetPart>();

                // The writer owns the worksheet part's stream until it is closed in
                // CerrarDocumentoMasivo.
                WriterExMasivo = OpenXmlWriter.Create(WorkSheetPartExMasivo);

                WriterExMasivo.WriteStartElement(new Worksheet());

                return true;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Closes the worksheet element opened in CrearDocumentoMasivo. Every Iniciar* element must
        /// already be closed by its Cerrar* call, because the writer only emits end tags in order.
        /// It then writes the workbook part, holding just a Sheets list with one Sheet named "Hoja
        /// 1" that points at the streamed part, and closes the package. No stylesheet is written in
        /// this mode.
        /// </summary>
        public bool CerrarDocumentoMasivo(out string MsgError)
        {
            try
            {
                MsgError = "";

                WriterExMasivo.WriteEndElement();
                WriterExMasivo.Close();

                // The workbook part is written only now, after the sheet, because it needs the
                // worksheet part's relationship id. It is also written by a writer, so no Workbook
                // DOM is built.
                WriterExMasivo = OpenXmlWriter.Create(DocumentoExMasivo.WorkbookPart);
                WriterExMasivo.WriteStartElement(new Workbook());

                WriterExMasivo.WriteStartElement(new Sheets());

                WriterExMasivo.WriteElement(new Sheet()
                {
                    Name = "Hoja 1",
                    SheetId = 1,
                    Id = DocumentoExMasivo.WorkbookPart.GetIdOfPart(WorkSheetPartExMasivo)
                });

                // The first end tag closes Sheets and the second closes Workbook.
                WriterExMasivo.WriteEndElement();
                WriterExMasivo.WriteEndElement();

                WriterExMasivo.Close();

                DocumentoExMasivo.Close();

                return true;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Opens cols. It must come before IniciarDatosHoja, since cols precedes sheetData in a
        /// worksheet, and must be matched by CerrarDatosColumnas.
        /// </summary>
        public bool IniciarDatosColumnas()
        {
            WriterExMasivo.WriteStartElement(new Columns());

            return true;
        }

        public bool CerrarDatosColumnas()
        {
            WriterExMasivo.WriteEndElement();

            return true;
        }

        /// <summary>
        /// Writes one column entry inside an open cols element. The caller must supply columns in
        /// ascending order, because nothing here sorts them.
        /// </summary>
        public bool AsignarAnchoColumnaMasivo(int IndiceColumna, int Ancho)
        {
            WriterExMasivo.WriteElement(new Column()
            {
                Min = (uint)IndiceColumna,
                Max = (uint)IndiceColumna,
                CustomWidth = true,
                Width = Ancho
            });

            return true;
        }

        /// <summary>
        /// Opens sheetData; the rows written until CerrarDatosHoja belong to it.
        /// </summary>
        public bool IniciarDatosHoja()
        {
            WriterExMasivo.WriteStartElement(new SheetData());

            return true;
        }

        public bool CerrarDatosHoja()
        {
            WriterExMasivo.WriteEndElement();

            return true;
        }

        /// <summary>
        /// Opens a row with its r attribute. The caller writes rows in ascending order and closes
        /// each one with CerrarFilaMasivo before starting the next.
        /// </summary>
        public bool IniciarFilaMasivo(int IndiceFila)
        {
            AttributesExMasivo = new List<OpenXmlAttribute>();
            AttributesExMasivo.Add(new OpenXmlAttribute("r", null, IndiceFila.ToString()));

            WriterExMasivo.WriteStartElement(new Row(), AttributesExMasivo);

            return true;
        }

        public bool CerrarFilaMasivo()
        {
            WriterExMasivo.WriteEndElement();

            return true;
        }

        public bool AsignarValorCeldaStringMasivo(int IndiceFila, int IndiceColumna, string Valor)
        {
            AsignarValorCeldaMasivo(IndiceFila, IndiceColumna, Valor, CellValues.String);

            return true;
        }

        public bool AsignarValorCeldaIntegerMasivo(int IndiceFila, int IndiceColumna, string Valor)
        {
            AsignarValorCeldaMasivo(IndiceFila, IndiceColumna, Valor, CellValues.Number);

            return true;
        }

        /// <summary>
        /// Same output as the integer variant: both write an n cell with no style, so nothing
        /// distinguishes decimals beyond the text in Valor.
        /// </summary>
        public bool AsignarValorCeldaDecimalMasivo(int IndiceFila, int IndiceColumna, string Valor)
        {
            AsignarValorCeldaMasivo(IndiceFila, IndiceColumna, Valor, CellValues.Number);

            return true;
        }

        /// <summary>
        /// Dates and times are written as str cells, and no style attribute is written in streaming
        /// mode.
        /// </summary>
        public bool AsignarValorCeldaFechaMasivo(int IndiceFila, int IndiceColumna, string Valor)
        {
            AsignarValorCeldaMasivo(IndiceFila, IndiceColumna, Valor, CellValues.String);

            return true;
        }

        public bool AsignarValorCeldaHoraMasivo(int IndiceFila, int IndiceColumna, string Valor)
        {
            AsignarValorCeldaMasivo(IndiceFila, IndiceColumna, Valor, CellValues.String);

            return true;
        }

        /// <summary>
        /// Writes one complete c element with t and r attributes and a v child. The reference joins
        /// the column letters and the row, so column 28 on row 5 gives AB5. It should match the r
        /// value of the enclosing row, which is not checked here.
        /// </summary>
        private void AsignarValorCeldaMasivo(int indiceFila, int indiceColumna, string valor, CellValues tipoValor)
        {
            AttributesExMasivo = new List<OpenXmlAttribute>();

            // Every type other than Number maps to str, so the final else gives the same result as
            // the String branch.
            if (tipoValor == CellValues.String)
                AttributesExMasivo.Add(new OpenXmlAttribute("t", null, "str"));
            else if (tipoValor == CellValues.Number)
                AttributesExMasivo.Add(new OpenXmlAttribute("t", null, "n"));
            else
                AttributesExMasivo.Add(new OpenXmlAttribute("t", null, "str"));

            AttributesExMasivo.Add(new OpenXmlAttribute("r", "", $"{ObtenerNombreColumnaPorIndice((uint)indiceColumna)}{indiceFila}"));

            WriterExMasivo.WriteStartElement(new Cell(), AttributesExMasivo);
            WriterExMasivo.WriteElement(new CellValue(valor));

            WriterExMasivo.WriteEndElement();
        }

        /// <summary>
        /// Builds the fixed stylesheet of the incremental mode. It holds two fonts (11-point
        /// Calibri and 12-point bold Calibri), the none and gray125 fills that take fill ids 0 and
        /// 1, a no-border and a thin-border entry, and one cell style format. It ends with six cell
        /// formats whose positions are the style indices the AsignarValorCelda* setters pass.
        /// </summary>
        private void EstilosBasicosExcel()
        {
            HojaEstilos = Documento.WorkbookPart.WorkbookStylesPart.Stylesheet;

            Fonts fonts = new Fonts();
            Font font = new Font();
            FontName ftn = new FontName() { Val = StringValue.FromString("Calibri") };
            FontSize fts = new FontSize() { Val = DoubleValue.FromDouble(11) };
            font.FontName = ftn;
            font.FontSize = fts;
            fonts.Append(font);
            font = new Font();
            ftn = new FontName() { Val = StringValue.FromString("Calibri") };
            fts = new FontSize() { Val = DoubleValue.FromDouble(12) };
            font.FontName = ftn;
            font.FontSize = fts;
            font.Bold = new Bold() { Val = true };

            fonts.Append(font);

            // Each Count attribute mirrors the number of children and is computed after appending.
            fonts.Count = UInt32Value.FromUInt32((uint)fonts.ChildElements.Count);

            Fills fills = new Fills();
            Fill fill;
            PatternFill ptf;

            fill = new Fill();
            ptf = new PatternFill() { PatternType = PatternValues.None };
            fill.PatternFill = ptf;
            fills.Append(fill);

            fill = new Fill();
            ptf = new PatternFill() { PatternType = PatternValues.Gray125 };
            fill.PatternFill = ptf;
            fills.Append(fill);

            fills.Count = UInt32Value.FromUInt32((uint)fills.ChildElements.Count);

            Borders borders = new Borders();
            Border border;

            border = new Border() { LeftBorder = new LeftBorder(), RightBorder = new RightBorder(), TopBorder = new TopBorder(), BottomBorder = new BottomBorder(), DiagonalBorder = new DiagonalBorder() };
            borders.Append(border);

            border = new Border() { LeftBorder = new LeftBorder() { Style = BorderStyleValues.Thin }, RightBorder = new RightBorder() { Style = BorderStyleValues.Thin }, TopBorder = new TopBorder() { Style = BorderStyleValues.Thin }, BottomBorder = new BottomBorder() { Style = BorderStyleValues.Thin }, DiagonalBorder = new DiagonalBorder() };

            borders.Append(border);

            borders.Count = UInt32Value.FromUInt32((uint)borders.ChildElements.Count);

            CellStyleFormats cellStyleFormats = new CellStyleFormats();
            CellFormat cellFormat = new CellFormat() { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0 };

            cellStyleFormats.Append(cellFormat);
            cellStyleFormats.Count = UInt32Value.FromUInt32((uint)cellStyleFormats.ChildElements.Count);

            // Positions 0 to 5 are the style indices. Entries 1 to 4 apply built-in number formats
            // 14, 4, 20 and 1, and entry 5 switches to font 1.
            CellFormats cellFormats = new CellFormats();

            //0
            cellFormat = new CellFormat() { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0, FormatId = 0 };
            cellFormats.Append(cellFormat);

            //1
            cellFormat = new CellFormat() { NumberFormatId = 14, FontId = 0, FillId = 0, BorderId = 0, FormatId = 0, ApplyNumberFormat = BooleanValue.FromBoolean(true) };
            cellFormats.Append(cellFormat);

            //2
            cellFormat = new CellFormat() { NumberFormatId = 4, FontId = 0, FillId = 0, BorderId = 0, FormatId = 0, ApplyNumberFormat = BooleanValue.FromBoolean(true) };
            cellFormats.Append(cellFormat);

            //3
            cellFormat = new CellFormat() { NumberFormatId = 20, FontId = 0, FillId = 0, BorderId = 0, FormatId = 0, ApplyNumberFormat = BooleanValue.FromBoolean(true) };
            cellFormats.Append(cellFormat);

            //4
            cellFormat = new CellFormat() { NumberFormatId = 1, FontId = 0, FillId = 0, BorderId = 0, FormatId = 0, ApplyNumberFormat = BooleanValue.FromBoolean(true) };
            cellFormats.Append(cellFormat);

            //5
            cellFormat = new CellFormat() { NumberFormatId = 0, FontId = 1, FillId = 0, BorderId = 0, FormatId = 0, ApplyFont = true };
            cellFormats.Append(cellFormat);

            cellFormats.Count = UInt32Value.FromUInt32((uint)cellFormats.ChildElements.Count);

            // Appended in the order the stylesheet schema requires: fonts, fills, borders,
            // cellStyleXfs, cellXfs.
            HojaEstilos.Append(fonts);
            HojaEstilos.Append(fills);
            HojaEstilos.Append(borders);
            HojaEstilos.Append(cellStyleFormats);
            HojaEstilos.Append(cellFormats);

            HojaEstilos.Save();
        }

        /// <summary>
        /// Sets one cell in the DOM, creating its row and the cell when they are absent. Each is
        /// inserted after its nearest lower neighbour, so rows stay ascending by RowIndex and cells
        /// ascending by column, as the sheet format requires. An existing cell keeps its position
        /// and gets the new value and type, plus the new style when IndiceEstilo is not null.
        /// Nothing is saved here.
        /// </summary>
        private void AsignarValorCelda(uint IndiceFila, uint IndiceColumna, string Valor, CellValues TipoValor, uint? IndiceEstilo)
        {
            SheetData sheetData = Hoja.GetFirstChild<SheetData>();
            Row row;

            if (sheetData.Elements<Row>().Where(item => item.RowIndex == IndiceFila).Count() != 0)
                row = sheetData.Elements<Row>().Where(item => item.RowIndex == IndiceFila).First();
            else
            {
                row = new Row() { RowIndex = IndiceFila };

                Row refRow = null;

                // For row 1 the loop is skipped and the row is inserted first. If rows 2 and 9
                // exist and row 6 is new, the scan stops at 2 and row 6 goes between them.
                for (uint ixFila = (IndiceFila - 1); ixFila > 0; ixFila--)
                {
                    refRow = sheetData.Elements<Row>().Where(item => item.RowIndex == ixFila).FirstOrDefault();

                    if (refRow != null)
                    {
                        break;
                    }
                }

                sheetData.InsertAfter(row, refRow);
            }

            string coordenadasCelda = ObtenerNombreColumnaPorIndice(IndiceColumna) + IndiceFila.ToString();
            Cell cell;

            if (row.Elements<Cell>().Where(item => item.CellReference.Value == coordenadasCelda).Count() > 0)
                cell = row.Elements<Cell>().Where(item => item.CellReference.Value == coordenadasCelda).First();
            else
            {
                cell = new Cell() { CellReference = coordenadasCelda };

                Cell refCell = null;

                // Neighbours are matched by their reference text: for D3 it looks for C3, then B3,
                // then A3.
                for (uint ixCelda = (IndiceColumna - 1); ixCelda > 0; ixCelda--)
                {
                    refCell = row.Elements<Cell>().Where(item => item.CellReference.Value == $"{ObtenerNombreColumnaPorIndice(ixCelda)}{IndiceFila.ToString()}").FirstOrDefault();

                    if (refCell != null)
                    {
                        break;
                    }
                }

                // With no lower cell, the null reference puts the cell at the start of the row.
                row.InsertAfter(cell, refCell);
            }

            cell.CellValue = new CellValue(Valor);

            if (IndiceEstilo != null)
                cell.StyleIndex = (uint)IndiceEstilo;

            cell.DataType = new EnumValue<CellValues>(TipoValor);
        }

        /// <summary>
        /// Converts a 1-based column number to letters in bijective base 26, which has no zero
        /// digit. Trace for 28: modulo = 27 % 26 = 1 gives B, then (28 - 1) / 26 = 1; modulo 0
        /// gives A, the number becomes 0 and the loop ends, giving AB. For 52: 51 % 26 = 25 gives
        /// Z, then 27 / 26 = 1 gives A, so AZ. Zero returns an empty string.
        /// </summary>
        private string ObtenerNombreColumnaPorIndice(uint IndiceColumna)
        {
            string nombreColumna = "";
            uint modulo;

            while (IndiceColumna > 0)
            {
                modulo = (IndiceColumna - 1) % 26;
                nombreColumna = Convert.ToChar(65 + modulo) + nombreColumna;

                // Integer division drops what is left after removing the digit, moving on to the
                // next letter position.
                IndiceColumna = (IndiceColumna - modulo) / 26;
            }

            return nombreColumna;
        }

        /// <summary>
        /// Builds the stylesheet from the Estilo JSON. A list that is null or empty leaves its
        /// section out entirely, while one default cellStyleXfs entry is always added. The position
        /// of each item in its list is the id other entries use: IdFuente, IdRelleno and IdBorde
        /// point into Fuentes, Rellenos and Bordes, and a Celda's Estilo points into FormatosCelda.
        /// </summary>
        private void AsignarEstilos(string estilos)
        {
            Estilo obtEstilo = JsonConvert.DeserializeObject<Estilo>(estilos);

            HojaEstilos = Documento.WorkbookPart.WorkbookStylesPart.Stylesheet;

            if (obtEstilo.Fuentes != null && obtEstilo.Fuentes.Count > 0)
            {
                Fonts fonts = new Fonts();

                foreach (Fuente fuente in obtEstilo.Fuentes)
                {
                    Font font = new Font();
                    font.FontName = new FontName() { Val = StringValue.FromString(fuente.Nombre) };
                    font.FontSize = new FontSize() { Val = DoubleValue.FromDouble(fuente.Tamanio) };

                    if (fuente.Negrita)
                        font.Bold = new Bold() { Val = true };

                    // Color goes into the rgb attribute unchanged, so it must already be in the
                    // ARGB hex form that attribute takes.
                    if (!string.IsNullOrEmpty(fuente.Color))
                        font.Color = new Color() { Rgb = fuente.Color };

                    fonts.Append(font);
                }

                fonts.Count = UInt32Value.FromUInt32((uint)fonts.ChildElements.Count);
                HojaEstilos.Append(fonts);
            }

            if (obtEstilo.Rellenos != null && obtEstilo.Rellenos.Count > 0)
            {
                Fills fills = new Fills();

                foreach (Relleno relleno in obtEstilo.Rellenos)
                {
                    Fill fill = new Fill();

                    // Only the pattern text "Ninguno" produces a pattern; any other value appends
                    // an empty fill element.
                    if (relleno.Patron == "Ninguno")
                        fill.PatternFill = new PatternFill() { PatternType = PatternValues.None };

                    fills.Append(fill);
                }

                fills.Count = UInt32Value.FromUInt32((uint)fills.ChildElements.Count);
                HojaEstilos.Append(fills);
            }

            if (obtEstilo.Bordes != null && obtEstilo.Bordes.Count > 0)
            {
                Borders borders = new Borders();

                foreach (Borde borde in obtEstilo.Bordes)
                {
                    Border border = new Border();

                    // For each side, 0 means no line and any other value means a thin line.
                    if (borde.Izquierda == 0)
                        border.LeftBorder = new LeftBorder();
                    else
                        border.LeftBorder = new LeftBorder() { Style = BorderStyleValues.Thin };

                    if (borde.Arriba == 0)
                        border.TopBorder = new TopBorder();
                    else
                        border.TopBorder = new TopBorder() { Style = BorderStyleValues.Thin };

                    if (borde.Derecha == 0)
                        border.RightBorder = new RightBorder();
                    else
                        border.RightBorder = new RightBorder() { Style = BorderStyleValues.Thin };

                    if (borde.Abajo == 0)
                        border.BottomBorder = new BottomBorder();
                    else
                        border.BottomBorder = new BottomBorder() { Style = BorderStyleValues.Thin };

                    border.DiagonalBorder = new DiagonalBorder();

                    borders.Append(border);
                }

                borders.Count = UInt32Value.FromUInt32((uint)borders.ChildElements.Count);
                HojaEstilos.Append(borders);
            }

            // Always written, even when no fonts, fills or borders were supplied, so that every
            // cellXfs entry can refer to xf 0.
            CellStyleFormats cellStyleFormats = new CellStyleFormats();
            CellFormat cellFormat = new CellFormat() { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0 };

            cellStyleFormats.Append(cellFormat);
            cellStyleFormats.Count = UInt32Value.FromUInt32((uint)cellStyleFormats.ChildElements.Count);

            HojaEstilos.Append(cellStyleFormats);

            if (obtEstilo.FormatosCelda != null && obtEstilo.FormatosCelda.Count > 0)
            {
                CellFormats cellFormats = new CellFormats();

                foreach (FormatoCelda formatoCelda in obtEstilo.FormatosCelda)
                {
                    CellFormat cellFormatCelda = new CellFormat();
                    cellFormatCelda.FormatId = 0;
                    cellFormatCelda.NumberFormatId = 0;
                    cellFormatCelda.FontId = 0;
                    cellFormatCelda.FillId = 0;
                    cellFormatCelda.BorderId = 0;

                    // An id of 0 or less keeps index 0 with no apply flag, so entry 0 of each list
                    // is reached only as the default.
                    if (formatoCelda.IdFormatoNumerico > 0)
                    {
                        cellFormatCelda.NumberFormatId = (uint)formatoCelda.IdFormatoNumerico;
                        cellFormatCelda.ApplyNumberFormat = BooleanValue.FromBoolean(true);
                    }

                    if (formatoCelda.IdFuente > 0)
                    {
                        cellFormatCelda.FontId = (uint)formatoCelda.IdFuente;
                        cellFormatCelda.ApplyFont = BooleanValue.FromBoolean(true);
                    }

                    if (formatoCelda.IdRelleno > 0)
                    {
                        cellFormatCelda.FillId = (uint)formatoCelda.IdRelleno;
                        cellFormatCelda.ApplyFill = BooleanValue.FromBoolean(true);
                    }

                    if (formatoCelda.IdBorde > 0)
                    {
                        cellFormatCelda.BorderId = (uint)formatoCelda.IdBorde;
                        cellFormatCelda.ApplyBorder = BooleanValue.FromBoolean(true);
                    }

                    // Only Izquierda, Centro and Derecha set a horizontal alignment. Any other
                    // non-empty value sets ApplyAlignment without an Alignment element.
                    if (!string.IsNullOrEmpty(formatoCelda.Alineado))
                    {
                        if (formatoCelda.Alineado == "Izquierda")
                            cellFormatCelda.Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Left };

                        if (formatoCelda.Alineado == "Centro")
                            cellFormatCelda.Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Center };

                        if (formatoCelda.Alineado == "Derecha")
                            cellFormatCelda.Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Right };

                        cellFormatCelda.ApplyAlignment = BooleanValue.FromBoolean(true);
                    }

                    cellFormats.Append(cellFormatCelda);
                }

                cellFormats.Count = UInt32Value.FromUInt32((uint)cellFormats.ChildElements.Count);
                HojaEstilos.Append(cellFormats);
            }

            // Sections were appended in schema order, so the order of the blocks above must not
            // change.
            HojaEstilos.Save();
        }

        /// <summary>
        /// Writes every Celda of the Datos JSON into the sheet. Each Id is an A1-style reference
        /// such as B3 that gives the row and column, and every value is stored as a string with the
        /// Celda's Estilo as style index. Rows and cells are placed with the same ordered insertion
        /// as AsignarValorCelda, but existing cells are matched against Id exactly as written. When
        /// auto-fit is on, the widest measured text per column is kept in AnchosColumnas.
        /// </summary>
        private void AsignarDatos(string datos)
        {
            Datos obtDatos = JsonConvert.DeserializeObject<Datos>(datos);
            SheetData sheetData = Hoja.GetFirstChild<SheetData>();
            Row row;

            foreach (Celda cell in obtDatos.Celdas)
            {
                int indiceFila = 0;
                // An empty Id leaves both indices at 0. An Id with no digits makes GetRowIndex
                // throw, and the caller's catch turns that into MsgError.
                var indFila = GetRowIndex(cell.Id);

                if (indFila != null)
                    indiceFila = (int)indFila;

                int indiceColumna = 0;
                var indCol = GetColumnIndex(cell.Id);

                if (indCol != null)
                    indiceColumna = (int)indCol;

                if (sheetData.Elements<Row>().Where(item => item.RowIndex == indiceFila).Count() != 0)
                    row = sheetData.Elements<Row>().Where(item => item.RowIndex == indiceFila).First();
                else
                {
                    row = new Row() { RowIndex = (uint)indiceFila };

                    Row refRow = null;

                    for (uint ixFila = (uint)(indiceFila - 1); ixFila > 0; ixFila--)
                    {
                        refRow = sheetData.Elements<Row>().Where(item => item.RowIndex == ixFila).FirstOrDefault();

                        if (refRow != null)
                        {
                            break;
                        }
                    }

                    sheetData.InsertAfter(row, refRow);
                }

                Cell celda;

                if (row.Elements<Cell>().Where(item => item.CellReference.Value == cell.Id).Count() > 0)
                    celda = row.Elements<Cell>().Where(item => item.CellReference.Value == cell.Id).First();
                else
                {
                    celda = new Cell() { CellReference = cell.Id };

                    Cell refCell = null;

                    for (uint ixCelda = (uint)(indiceColumna - 1); ixCelda > 0; ixCelda--)
                    {
                        refCell = row.Elements<Cell>().Where(item => item.CellReference.Value == $"{ObtenerNombreColumnaPorIndice(ixCelda)}{indiceFila.ToString()}").FirstOrDefault();

                        if (refCell != null)
                        {
                            break;
                        }
                    }

                    row.InsertAfter(celda, refCell);
                }

                celda.CellValue = new CellValue(cell.Valor);
                celda.StyleIndex = (uint)cell.Estilo;
                celda.DataType = new EnumValue<CellValues>(CellValues.String);

                if (HayAutoFit)
                {
                    // Cells inside any merged range add nothing to the column widths.
                    if (!EsCeldaMerge(indiceColumna, indiceFila))
                    {
                        // The list grows to cover the column. With 2 entries and column 5, three
                        // zeros are added and entry 4 gets the width; column 3 simply appends; a
                        // column already covered keeps the larger of the two widths.
                        if (AnchosColumnas.Count >= indiceColumna)
                        {
                            double nuevoAncho = GetColumnWidth(cell.Valor);

                            if (AnchosColumnas[indiceColumna - 1] < nuevoAncho)
                                AnchosColumnas[indiceColumna - 1] = nuevoAncho;
                        }
                        else
                        {
                            if (AnchosColumnas.Count == indiceColumna - 1)
                                AnchosColumnas.Add(GetColumnWidth(cell.Valor));
                            else
                            {
                                int numeroItemsAgregar = indiceColumna - AnchosColumnas.Count;

                                for (int i = 0; i < numeroItemsAgregar; i++)
                                {
                                    AnchosColumnas.Add(0);
                                }

                                AnchosColumnas[indiceColumna - 1] = GetColumnWidth(cell.Valor);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Estimates a column width in character units by measuring the text with GDI in the
        /// stylesheet's first font, its size truncated to whole points. Pixels are divided by 7,
        /// scaled to 1/256 units less 18, converted back, padded by 0.2 and rounded to 2 decimals.
        /// For 70 px: 70 / 7 = 10, 10 * 256 - 18 = 2542, 2542 / 256 = 9.93, plus 0.2 gives 10.13.
        /// It returns 0 when there are no fonts, and AsignarAnchoColumnas then skips the column.
        /// </summary>
        private double GetColumnWidth(string text)
        {
            double retWidth = 0;
            Fonts fonts = HojaEstilos.Elements<Fonts>().FirstOrDefault();

            if (fonts != null)
            {
                Font font = fonts.Elements<Font>().FirstOrDefault();

                if (font != null)
                {
                    System.Drawing.Font fontStyle = new System.Drawing.Font(font.FontName.Val.Value, (float)(int)font.FontSize.Val.Value);
                    retWidth = (((TextRenderer.MeasureText(text, fontStyle).Width / (double)7) * 256) - 18) / 256;
                    // decimal.Round with no mode rounds a midpoint to the even digit.
                    retWidth = (double)decimal.Round((decimal)retWidth + (decimal)0.2, 2);
                    fontStyle.Dispose();
                }
            }

            return retWidth;
        }

        /// <summary>
        /// True when the 1-based column and row lie inside any range of the sheet's MergeCells,
        /// corners included. False when the sheet has no merges. Each Reference must have the
        /// Start:End form that AsignarOpciones writes, since the part after the colon is read
        /// unconditionally.
        /// </summary>
        private bool EsCeldaMerge(int indiceColumna, int indiceLinea)
        {
            bool retorno = false;
            MergeCells celdasAgrupadas = Hoja.GetFirstChild<MergeCells>();

            if (celdasAgrupadas == null)
                return retorno;

            List<MergeCell> mergeCells = celdasAgrupadas.Elements<MergeCell>().ToList();

            for (int i = 0; i < mergeCells.Count; i++)
            {
                bool dentroReferencia = false;
                MergeCell mergeCell = mergeCells[i];
                string celdaInicial = mergeCell.Reference.Value.Split(':')[0];
                string celdaFinal = mergeCell.Reference.Value.Split(':')[1];
                int? colIni = GetColumnIndex(celdaInicial);
                int? filaIni = GetRowIndex(celdaInicial);
                int? colFin = GetColumnIndex(celdaFinal);
                int? filaFin = GetRowIndex(celdaFinal);

                // Column test first; the row test counts only when the column was inside the
                // range.
                if (colIni != null && colFin != null)
                {
                    if (colIni <= indiceColumna && indiceColumna <= colFin)
                        dentroReferencia = true;
                }

                if (filaIni != null && filaFin != null && dentroReferencia)
                {
                    if (filaIni <= indiceLinea && indiceLinea <= filaFin)
                        return true;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Applies the Opciones JSON. Merged ranges become a mergeCells element placed right after
        /// sheetData, where the worksheet schema puts it. ColumnasAutoFit turns on width tracking
        /// for AsignarDatos.
        /// </summary>
        private void AsignarOpciones(string opciones, WorksheetPart worksheetPart)
        {
            Opciones obtOpciones = JsonConvert.DeserializeObject<Opciones>(opciones);

            if (obtOpciones.CeldasAgrupadas != null && obtOpciones.CeldasAgrupadas.Count > 0)
            {
                MergeCells mergeCells = new MergeCells();

                foreach (Rango rango in obtOpciones.CeldasAgrupadas)
                {
                    // Desde and Hasta are joined as given, so A1 and C1 give A1:C1.
                    mergeCells.Append(new MergeCell() { Reference = new StringValue($"{rango.Desde}:{rango.Hasta}") });
                }

                worksheetPart.Worksheet.InsertAfter(mergeCells, worksheetPart.Worksheet.Elements<SheetData>().First());
                worksheetPart.Worksheet.Save();
            }

            if (obtOpciones.ColumnasAutoFit)
            {
                HayAutoFit = true;
                AnchosColumnas = new List<double>();
            }

            Hoja.Save();
        }

        /// <summary>
        /// Adds a custom-width column for each non-zero entry of AnchosColumnas, using entry index
        /// + 1 as the column number and the same sorted insertion as AsignarAnchoColumna. A column
        /// that already has an entry keeps its width.
        /// </summary>
        private void AsignarAnchoColumnas()
        {
            Columns columns = Hoja.Elements<Columns>().FirstOrDefault();

            if (columns == null)
                columns = Hoja.InsertAt(new Columns(), 0);

            for (int indColumna = 0; indColumna < AnchosColumnas.Count; indColumna++)
            {
                if (AnchosColumnas[indColumna] == 0)
                    continue;

                if (columns.Elements<Column>().Where(item => (int)item.Min.Value == (indColumna + 1)).Count() == 0)
                {
                    Column refColumn = null;

                    // indColumna already equals the previous column number, so the downward scan
                    // starts there.
                    for (uint ixColumna = (uint)indColumna; ixColumna > 0; ixColumna--)
                    {
                        refColumn = columns.Elements<Column>().Where(item => item.Min == ixColumna).FirstOrDefault();

                        if (refColumn != null)
                        {
                            break;
                        }
                    }

                    columns.InsertAfter(new Column()
                    {
                        Min = (uint)(indColumna + 1),
                        Max = (uint)(indColumna + 1),
                        CustomWidth = true,
                        Width = AnchosColumnas[indColumna]
                    }, refColumn);
                }
            }

            Hoja.Save();
        }

        /// <summary>
        /// Reads the column number from an A1-style reference by dropping the digits and summing
        /// the letters in base 26; the -1 start and the +1 on return cancel out. Trace for AB12:
        /// name is AB, B adds 2 (number 1), A adds 26 (number 27), and it returns 28. A reference
        /// without letters gives 0, and null or empty gives null.
        /// </summary>
        private int? GetColumnIndex(string cellReference)
        {
            if (string.IsNullOrEmpty(cellReference))
                return null;

            string name = Regex.Replace(cellReference.ToUpper(), @"[\d]", string.Empty);

            int number = -1;
            int pow = 1;

            foreach (char c in name.ToCharArray().Reverse())
            {
                number += pow * (c - 'A' + 1);
                pow *= 26;
            }

            return number + 1;
        }

        /// <summary>
        /// Reads the row from the digits of the reference, so AB12 gives 12. A reference without
        /// digits makes int.Parse throw a FormatException.
        /// </summary>
        private int? GetRowIndex(string cellReference)
        {
            if (string.IsNullOrEmpty(cellReference))
                return null;

            string name = Regex.Replace(cellReference.ToUpper(), @"[\D]", string.Empty);

            return int.Parse(name);
        }
    }
}
