/*
 * Checks the three ways bcExcel writes an .xlsx by reopening each file with the Open XML SDK and
 * reading the XML it produced. The cell-by-cell API addresses cells by row number and then column
 * number. The JSON API takes style, data and option documents in a single call and reports failure
 * through its out error. The mass API builds the sheet from nested begin and end calls. Each test
 * writes to a new name in the system temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using RalleTec;
using Xunit;

namespace RalleTec.Tests
{
    public class ExcelTests
    {
        /// <summary>
        /// The GUID prefix keeps names unique; the file itself is left for bcExcel to create.
        /// </summary>
        static string Temporal(string nombre) => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + nombre);

        /// <summary>
        /// Single fails the test if no cell, or more than one cell, carries the reference.
        /// </summary>
        static Cell Celda(Worksheet hoja, string referencia) =>
            hoja.Descendants<Cell>().Single(c => c.CellReference.Value == referencia);

        [Fact]
        public void CeldaACeldaEscribeValoresTiposEstilosYAnchos()
        {
            string archivo = Temporal(".xlsx");
            bcExcelInterface excel = new bcExcel();
            Assert.True(excel.CrearDocumento(archivo, out string error), error);
            // Widths are set for column 3 before column 1, yet the file lists them sorted, as the
            // checks below show.
            Assert.True(excel.AsignarAnchoColumna(3, 20));
            Assert.True(excel.AsignarAnchoColumna(1, 12));
            excel.AsignarValorCeldaCabecera(1, 1, "Código");
            // Arguments are row and then column: (3, 2) becomes B3, and (2, 28) below becomes AB2,
            // since 26 is Z, 27 is AA and 28 is AB.
            excel.AsignarValorCeldaString(3, 2, "texto");
            excel.AsignarValorCeldaInteger(2, 3, "42");
            excel.AsignarValorCeldaDecimal(2, 1, "3.5");
            excel.AsignarValorCeldaFecha(2, 28, "14/12/2026");
            excel.AsignarValorCeldaHora(2, 2, "10:30");
            Assert.True(excel.CerrarDocumento(out error), error);

            using (var doc = SpreadsheetDocument.Open(archivo, false))
            {
                var hoja = doc.WorkbookPart.WorksheetParts.Single().Worksheet;
                var filas = hoja.GetFirstChild<SheetData>().Elements<Row>().ToList();
                // Rows were written in the order 1, 3, 2 but come out ascending, and row 2's
                // cells, written C, A, AB, B, come out in column order.
                Assert.Equal(new uint[] { 1, 2, 3 }, filas.Select(f => f.RowIndex.Value));
                Assert.Equal(new[] { "A2", "B2", "C2", "AB2" }, filas[1].Elements<Cell>().Select(c => c.CellReference.Value));
                // Each setter has its own style index: header 5, string 0, date 1, decimal 2, time
                // 3 and integer 4. Dates and times keep the given text with String type, and
                // integers and decimals keep it under Number type.
                var esperado = new[] {
                    ("A1", "Código", CellValues.String, 5u), ("B3", "texto", CellValues.String, 0u),
                    ("C2", "42", CellValues.Number, 4u), ("A2", "3.5", CellValues.Number, 2u),
                    ("AB2", "14/12/2026", CellValues.String, 1u), ("B2", "10:30", CellValues.String, 3u) };
                foreach (var (referencia, valor, tipo, estilo) in esperado)
                {
                    var celda = Celda(hoja, referencia);
                    Assert.Equal(valor, celda.CellValue.Text);
                    Assert.Equal(tipo, celda.DataType.Value);
                    Assert.Equal(estilo, celda.StyleIndex.Value);
                }
                var columnas = hoja.GetFirstChild<Columns>().Elements<Column>().ToList();
                Assert.Equal(new uint[] { 1, 3 }, columnas.Select(c => c.Min.Value));
                Assert.Equal(new double[] { 12, 20 }, columnas.Select(c => c.Width.Value));
                var fuentes = doc.WorkbookPart.WorkbookStylesPart.Stylesheet.Fonts.Elements<Font>().ToList();
                // Font 1 of the stylesheet is bold.
                Assert.True(fuentes[1].Bold.Val.Value);
            }
        }

        [Fact]
        public void DesdeJsonAplicaEstilosAgrupacionYAutoAjuste()
        {
            string archivo = Temporal(".xlsx");
            // Colours are ARGB hex strings, and border sides take numbers; Izquierda 1 comes back
            // as a Thin left border, while the unset top side has no style.
            string estilos = @"{ ""Fuentes"": [ { ""Nombre"": ""Arial"", ""Tamanio"": 10 }, { ""Nombre"": ""Arial"", ""Tamanio"": 14, ""Negrita"": true, ""Color"": ""FFFF0000"" } ],
                ""Rellenos"": [ { ""Patron"": ""Ninguno"" }, { ""Patron"": ""Gris"" } ],
                ""Bordes"": [ { }, { ""Izquierda"": 1, ""Abajo"": 1 } ],
                ""FormatosCelda"": [ { }, { ""IdFuente"": 1, ""IdBorde"": 1, ""Alineado"": ""Centro"" }, { ""IdFormatoNumerico"": 4 } ] }";
            // Cells are addressed by reference, with Estilo an index into FormatosCelda; A2 has
            // none, and C2's value uses a decimal comma.
            string datos = @"{ ""Celdas"": [ { ""Id"": ""A1"", ""Valor"": ""Título agrupado muy largo"", ""Estilo"": 1 },
                { ""Id"": ""C2"", ""Valor"": ""1234,50"", ""Estilo"": 2 }, { ""Id"": ""A2"", ""Valor"": ""x"" },
                { ""Id"": ""A3"", ""Valor"": ""texto bastante más largo"" } ] }";
            string opciones = @"{ ""CeldasAgrupadas"": [ { ""Desde"": ""A1"", ""Hasta"": ""C1"" } ], ""ColumnasAutoFit"": true }";

            bcExcelInterface excel = new bcExcel();
            Assert.True(excel.CrearDocumento(archivo, estilos, datos, opciones, out string error), error);

            using (var doc = SpreadsheetDocument.Open(archivo, false))
            {
                var estilo = doc.WorkbookPart.WorkbookStylesPart.Stylesheet;
                Assert.Equal(2, estilo.Fonts.Elements<Font>().Count());
                Assert.Equal("FFFF0000", estilo.Fonts.Elements<Font>().ElementAt(1).Color.Rgb.Value);
                Assert.Equal(DocumentFormat.OpenXml.Spreadsheet.PatternValues.None, estilo.Fills.Elements<Fill>().First().PatternFill.PatternType.Value);
                var borde = estilo.Borders.Elements<Border>().ElementAt(1);
                Assert.Equal(BorderStyleValues.Thin, borde.LeftBorder.Style.Value);
                Assert.Null(borde.TopBorder.Style);
                var formatos = estilo.CellFormats.Elements<CellFormat>().ToList();
                // One CellFormat per JSON entry, so the JSON's indexes stay valid in the file:
                // format 1 uses font 1 and centres its text, and format 2 uses number format 4.
                Assert.Equal(3, formatos.Count);
                Assert.Equal(1u, formatos[1].FontId.Value);
                Assert.Equal(HorizontalAlignmentValues.Center, formatos[1].Alignment.Horizontal.Value);
                Assert.Equal(4u, formatos[2].NumberFormatId.Value);

                var hoja = doc.WorkbookPart.WorksheetParts.Single().Worksheet;
                Assert.Equal("A1:C1", hoja.GetFirstChild<MergeCells>().Elements<MergeCell>().Single().Reference.Value);
                Assert.Equal(1u, Celda(hoja, "A1").StyleIndex.Value);
                // Although format 2 has a number format, the value is kept exactly as sent, comma
                // included.
                Assert.Equal("1234,50", Celda(hoja, "C2").CellValue.Text);
                // Column A is sized by A3, not by the merged A1; column B has no value and no width.
                var columnas = hoja.GetFirstChild<Columns>().Elements<Column>().ToList();
                Assert.Equal(new uint[] { 1, 3 }, columnas.Select(c => c.Min.Value));
                Assert.True(columnas[0].Width.Value > columnas[1].Width.Value);
                // Autofit gives column C a positive width from C2, narrower than column A.
                Assert.True(columnas[1].Width.Value > 0);
            }

            // Malformed data makes CrearDocumento return false with a message instead of throwing.
            Assert.False(excel.CrearDocumento(Temporal(".xlsx"), estilos, "{ no es json", opciones, out error));
            Assert.NotEqual("", error);
        }

        [Fact]
        public void MasivoEscribeColumnasFilasYCeldas()
        {
            string archivo = Temporal(".xlsx");
            bcExcelInterface excel = new bcExcel();
            Assert.True(excel.CrearDocumentoMasivo(archivo, out string error), error);
            // The sections go in order: column widths are opened, set and closed before the sheet
            // data, and every cell of a row goes between IniciarFilaMasivo and CerrarFilaMasivo
            // for that row number.
            excel.IniciarDatosColumnas();
            excel.AsignarAnchoColumnaMasivo(1, 15);
            excel.AsignarAnchoColumnaMasivo(2, 30);
            excel.CerrarDatosColumnas();
            excel.IniciarDatosHoja();
            excel.IniciarFilaMasivo(1);
            excel.AsignarValorCeldaStringMasivo(1, 1, "Nombre");
            excel.AsignarValorCeldaIntegerMasivo(1, 2, "7");
            excel.CerrarFilaMasivo();
            excel.IniciarFilaMasivo(2);
            excel.AsignarValorCeldaDecimalMasivo(2, 1, "2.25");
            excel.AsignarValorCeldaFechaMasivo(2, 2, "01/02/2026");
            // Column 27 becomes AA2.
            excel.AsignarValorCeldaHoraMasivo(2, 27, "08:15");
            excel.CerrarFilaMasivo();
            excel.CerrarDatosHoja();
            Assert.True(excel.CerrarDocumentoMasivo(out error), error);

            using (var doc = SpreadsheetDocument.Open(archivo, false))
            {
                // The mass writer names its single sheet "Hoja 1".
                Assert.Equal("Hoja 1", doc.WorkbookPart.Workbook.Sheets.Elements<Sheet>().Single().Name.Value);
                var hoja = doc.WorkbookPart.WorksheetParts.Single().Worksheet;
                Assert.Equal(new double[] { 15, 30 }, hoja.GetFirstChild<Columns>().Elements<Column>().Select(c => c.Width.Value));
                Assert.Equal(new uint[] { 1, 2 }, hoja.GetFirstChild<SheetData>().Elements<Row>().Select(f => f.RowIndex.Value));
                Assert.Equal("Nombre", Celda(hoja, "A1").CellValue.Text);
                // Integers written in bulk also get Number type.
                Assert.Equal(CellValues.Number, Celda(hoja, "B1").DataType.Value);
                Assert.Equal("2.25", Celda(hoja, "A2").CellValue.Text);
                Assert.Equal("01/02/2026", Celda(hoja, "B2").CellValue.Text);
                Assert.Equal("08:15", Celda(hoja, "AA2").CellValue.Text);
            }
        }
    }
}
