/*
 * Plain data object exposed to COM with a dual class interface, so COM clients can read each
 * property; bcEDICOM.ObtenerListaDocumentos fills one per entry of the service's subscription
 * list.
 */
using System.Runtime.InteropServices;
using RalleTec.ServicioEDICOM;
using System.ServiceModel;
using System;



namespace RalleTec
{
    [ComVisible(true)]
    [Guid("803B8429-2799-43EE-B05B-A838B5F48A74")]
    [ProgId("RalleTec.DocumentoEDICOM")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DocumentoEDICOM
    {

        public String Emisor { get; set; }
        public String Receptor { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Holds only the time of day, placed on 1899-12-30, while Fecha holds the date at
        /// midnight.
        /// </summary>
        public DateTime Hora { get; set; }
        public String Dominio { get; set; }
        public String Id { get; set; }
        public String SubId { get; set; }
        public String Mensaje { get; set; }
        public String Referencia { get; set; }
        public int Tamanio { get; set; }
        public String Tipo { get; set; }


    }
}
