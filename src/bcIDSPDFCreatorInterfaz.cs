/*
 * Declares a COM-visible dual interface for PDF tasks: creating, signing, converting Word files,
 * merging and extracting pages. Each Boolean method also passes back a message through its out
 * string.
 */
namespace RalleTec {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM clients bind to this Guid and, through the dual interface, to the member order, so
    /// changing either breaks existing callers.
    /// </summary>
    [ComVisible(true)]  // Importante
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("069CB28D-D8CF-40DB-B427-A2511F41B275")]
    public interface bcIDSPDFCreatorInterfaz
    {
        void AsignarImagen(System.IntPtr Imagen);

        Boolean CrearPDF(String PathArchivoPDF, String Formato, out String MsgError);

        Boolean FirmarPDF(String PathArchivoPDFOrigen, String PathArchivoPDFDestino, String HuellaDigitalCertificado, Boolean EsFirmaVisible, Int32 X1, Int32 Y1, Int32 X2, Int32 Y2, out String MsgError);

        Boolean MSWordAPDF(String PathArchivoOrigenWord, String PathArchivoDestinoPDF, out String MsgError);

        Boolean MergeListaArchivosPDF(String PathsArchivosPDF, String PathArchivoDestino, out String MsgError);

        Boolean ExtraerPaginasPDF(String PathArchivoPDFOrigen, String PathArchivoPDFDestino, String RangoPaginas, out String MsgError);
    }
}
