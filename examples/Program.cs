/*
 * Writes a small spreadsheet through bcExcelInterface. It opens a document at the path given as
 * the first argument, or at Ejemplo.xlsx in the temp folder if none is given. It then sets one
 * column width, fills a header row and one data row, and closes the document. An error from
 * opening or closing goes to stderr with exit code 1; on success the path is printed and 0
 * returned.
 */
using System;
using System.IO;
using RalleTec;

namespace Ejemplo
{
    /// <summary>
    /// Crea un libro pequeño con bcExcel, como lo llama el ERP, e imprime la ruta escrita.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            string archivo = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "Ejemplo.xlsx");
            bcExcelInterface excel = new bcExcel();

            if (!excel.CrearDocumento(archivo, out string msgError))
            {
                Console.Error.WriteLine(msgError);
                return 1;
            }

            excel.AsignarAnchoColumna(1, 25);
            excel.AsignarValorCeldaCabecera(1, 1, "Artículo");
            excel.AsignarValorCeldaCabecera(1, 2, "Unidades");
            excel.AsignarValorCeldaCabecera(1, 3, "Precio");
            excel.AsignarValorCeldaCabecera(1, 4, "Fecha");
            excel.AsignarValorCeldaString(2, 1, "Tornillo M6");
            excel.AsignarValorCeldaInteger(2, 2, "250");
            excel.AsignarValorCeldaDecimal(2, 3, "0.12");
            // The date is passed as text in the current culture's short date format, so its form
            // depends on the machine's regional settings.
            excel.AsignarValorCeldaFecha(2, 4, DateTime.Today.ToShortDateString());

            if (!excel.CerrarDocumento(out msgError))
            {
                Console.Error.WriteLine(msgError);
                return 1;
            }

            Console.WriteLine(archivo);
            return 0;
        }
    }
}
