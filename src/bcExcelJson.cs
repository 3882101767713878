/*
 * Plain data classes with no behaviour that describe a spreadsheet. Estilo groups lists of fonts,
 * fills, borders and cell formats, Datos holds the cells, and Opciones holds merged ranges and an
 * autofit switch. Every constructor is empty, so each List property stays null until a caller
 * assigns one.
 */
using System.Collections.Generic;

namespace RalleTec
{
    #region "struct"

    // Estilo
    class Estilo
    {
        public List<Fuente> Fuentes { set; get; }
        public List<Relleno> Rellenos { set; get; }
        public List<Borde> Bordes { set; get; }
        /// <summary>
        /// The Id fields of FormatoCelda are plain integers, and nothing in these classes checks
        /// them against the lists above.
        /// </summary>
        public List<FormatoCelda> FormatosCelda { set; get; }

        public Estilo()
        {

        }
    }

    class Fuente
    {
        public string Nombre { set; get; }
        public int Tamanio { set; get; }
        public string Color { set; get; }
        public bool Negrita { set; get; }

        public Fuente()
        {

        }
    }

    class Relleno
    {
        public string Patron { set; get; }

        public Relleno()
        {

        }
    }

    class Borde
    {
        public int Izquierda { set; get; }
        public int Arriba { set; get; }
        public int Derecha { set; get; }
        public int Abajo { set; get; }

        public Borde()
        {

        }
    }

    class FormatoCelda
    {
        public int IdFormatoNumerico { set; get; }
        public int IdFuente { set; get; }
        public int IdRelleno { set; get; }
        public int IdBorde { set; get; }
        public string Alineado { set; get; }

        public FormatoCelda()
        {

        }
    }

    // Datos
    class Datos
    {
        public List<Celda> Celdas { set; get; }

        public Datos()
        {

        }
    }

    class Celda
    {
        public string Id { set; get; }
        public string Valor { set; get; }
        /// <summary>
        /// An int, not the Estilo class of the same name; nothing here checks its range.
        /// </summary>
        public int Estilo { set; get; }

        public Celda()
        {

        }
    }

    //Opciones
    class Opciones
    {
        /// <summary>
        /// Each Rango is a pair of strings, and nothing here checks that Desde comes before Hasta.
        /// </summary>
        public List<Rango> CeldasAgrupadas { set; get; }
        public bool ColumnasAutoFit{ set; get; }

        public Opciones()
        {

        }
    }

    class Rango
    {
        public string Desde { set; get; }
        public string Hasta { set; get; }

        public Rango()
        {

        }
    }

    #endregion
}
