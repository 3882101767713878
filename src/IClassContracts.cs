namespace RalleTec {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Changing this Guid or reordering members breaks clients built against the registered type
    /// library, so add members only at the end. Every call carries the service URL and credentials,
    /// so the contract keeps no session between calls.
    /// </summary>
    [ComVisible(true)]  // Importante
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("B42E98C9-BBB8-4DD7-8EB9-930F39CCAFAB")]
    public  interface bcEDICOMInterface
    {
        /// <summary>
        /// The array reaches COM callers as a SAFEARRAY.
        /// </summary>
        DocumentoEDICOM[] ObtenerListaDocumentos(String urlServicio, String usuario, String claveAcceso, String dominio, String esquema, out String msgError);
        String EnviarDocumento(String urlServicio, String usuario, String claveAcceso, String dominio, String esquema, String pathDocumento, String destino, String referencia, String nombreFichero);

        string DescargarDocumento(string urlServicio, string usuario, string claveAcceso, string dominio, string esquema, string pathDocumento, string referencia);

        String ConfirmarDocumento(String urlServicio, String usuario, String claveAcceso, String dominio, String id);
        String RechazarDocumento(String urlServicio, String usuario, String claveAcceso, String dominio, String id, String motivo);

    }

    /// <summary>
    /// As with the other dual interfaces, member order fixes the vtable slots and DISPIDs.
    /// </summary>
    [ComVisible(true)]  // Importante
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("2259DB82-BD07-463A-B724-7943123845E8")]
    public interface ibcUtilidades
    {
        string CalcularSHA256(String texto, String textoOperacion, String clave);
        string ValidarXMLConEsquema(string pathXML, string pathXDS, string basePathImportXSD);

        /// <summary>
        /// fechaExpiracion crosses COM as an OLE Automation DATE, which carries no DateTimeKind.
        /// </summary>
        bool EsCertificadoExpirado(String HuellaDigital, out DateTime fechaExpiracion);
        bool EsCertificadoRevocado(String HuellaDigital);
    }



    /// <summary>
    /// The cell and width setters take no document handle, so they act on state held by the
    /// implementing object; keep one instance per open workbook. COM has no overloads: the type
    /// library exporter renames the second CrearDocumento to CrearDocumento_2, the name late-bound
    /// callers must use. The Integer, Decimal, Fecha and Hora setters receive their value as text,
    /// so the caller chooses its format.
    /// </summary>
    [ComVisible(true)]  // Importante
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("208F68CC-FF1A-401F-8889-60DB440931E4")]
    public interface bcExcelInterface
    {

        /// <summary>
        /// Crea un nuevo libro para importar datos de una factura
        /// </summary>
        /// <param name="NombreArchivo"></param>
        /// <param name="MsgError"></param>
        /// <returns></returns>
        bool CrearDocumento(String NombreArchivo, out String MsgError);

        /// <summary>
        /// Crea un libro usando estilos personalizados
        /// </summary>
        /// <param name="NombreArchivo">Ruta del archivo destino</param>
        /// <param name="Estilos">Cadena con formato de estilos</param>
        /// <param name="Datos">Cadena con formato de datos o datos conexión BBDD</param>
        /// <param name="Opciones">Cadena con formato de opciones (Total, FormulaTotal)</param>
        /// <param name="MsgError">Mensaje de error resultado</param>
        /// <returns></returns>
        bool CrearDocumento(String NombreArchivo, String Estilos, String Datos, String Opciones, out String MsgError);

        /// <summary>
        /// Asigna el ancho indicado a la columna indicada
        /// </summary>
        /// <param name="IndiceColumna"></param>
        /// <param name="Ancho"></param>
        /// <returns></returns>
        bool AsignarAnchoColumna(Int32 IndiceColumna, Int32 Ancho);

        /// <summary>
        /// Asigna el valor de la celda indicada como cabecera
        /// </summary>
        /// <param name="IndiceFila">Índice Fila</param>
        /// <param name="IndiceColumna">Índice Columna</param>
        /// <param name="Valor">Valor a establecer</param>
        /// <returns></returns>
        bool AsignarValorCeldaCabecera(Int32 IndiceFila, Int32 IndiceColumna, String Valor);

        /// <summary>
        /// Asigna el valor a la celda indicada
        /// </summary>
        /// <param name="IndiceFila">Índice Fila</param>
        /// <param name="IndiceColumna">Índice Columna</param>
        /// <param name="Valor">Valor a establecer</param>
        /// <returns></returns>
        bool AsignarValorCeldaString(Int32 IndiceFila, Int32 IndiceColumna, String Valor);

        /// <summary>
        /// Asigna el valor a la celda de tipo entero indicada
        /// </summary>
        /// <param name="IndiceFila">Índice Fila</param>
        /// <param name="IndiceColumna">Índice Columna</param>
        /// <param name="Valor">Valor a establecer</param>
        /// <returns></returns>
        bool AsignarValorCeldaInteger(Int32 IndiceFila, Int32 IndiceColumna, String Valor);

        /// <summary>
        /// Asigna el valor a la celda de tipo decimal indicada
        /// </summary>
        /// <param name="IndiceFila">Índice Fila</param>
        /// <param name="IndiceColumna">Índice Columna</param>
        /// <param name="Valor">Valor a establecer</param>
        /// <returns></returns>
        bool AsignarValorCeldaDecimal(Int32 IndiceFila, Int32 IndiceColumna, String Valor);

        /// <summary>
        /// Asigna el valor a la celda de tipo fecha indicada
        /// </summary>
        /// <param name="IndiceFila">Índice Fila</param>
        /// <param name="IndiceColumna">Índice Columna</param>
        /// <param name="Valor">Valor a establecer</param>
        /// <returns></returns>
        bool AsignarValorCeldaFecha(Int32 IndiceFila, Int32 IndiceColumna, String Valor);

        /// <summary>
        /// Asigna el valor a la celda de tipo hora indicada
        /// </summary>
        /// <param name="IndiceFila">Índice Fila</param>
        /// <param name="IndiceColumna">Índice Columna</param>
        /// <param name="Valor">Valor a establecer</param>
        /// <returns></returns>
        bool AsignarValorCeldaHora(Int32 IndiceFila, Int32 IndiceColumna, String Valor);

        /// <summary>
        /// Cierra el documento actual insertando el total calculado si se ha establecido así.
        /// </summary>
        /// <param name="MsgError">Mensaje de error resultado</param>
        /// <returns></returns>
        bool CerrarDocumento(out String MsgError);

        

        /// <summary>
        /// Crea un nuevo libro para importar datos
        /// </summary>
        /// <param name="NombreArchivo">Nombre de archivo destino</param>
        /// <param name="MsgError">Mensaje error devuelto</param>
        /// <returns></returns>
        bool CrearDocumentoMasivo(String NombreArchivo, out String MsgError);

        /// <summary>
        /// Cierra un libro y hoja abierta
        /// </summary>
        /// <param name="MsgError">Mensaje error devuelto</param>
        /// <returns></returns>
        bool CerrarDocumentoMasivo(out String MsgError);

        /// <summary>
        /// Inicializa la estructura de columnas
        /// </summary>
        /// <returns></returns>
        bool IniciarDatosColumnas();

        /// <summary>
        /// Cierra la estructura de columnas
        /// </summary>
        /// <returns></returns>
        bool CerrarDatosColumnas();

        /// <summary>
        /// Asigna las columnas y anchos
        /// </summary>
        /// <param name="IndiceColumna"></param>
        /// <param name="Ancho"></param>
        /// <returns></returns>
        bool AsignarAnchoColumnaMasivo(Int32 IndiceColumna, Int32 Ancho);

        /// <summary>
        /// Inicializa la nueva hoja
        /// </summary>
        /// <returns></returns>
        bool IniciarDatosHoja();

        /// <summary>
        /// Cierra la hoja
        /// </summary>
        /// <returns></returns>
        bool CerrarDatosHoja();

        /// <summary>
        /// Inicializa la fila de datos
        /// </summary>
        /// <param name="IndiceFila">Fila</param>
        /// <returns></returns>
        bool IniciarFilaMasivo(Int32 IndiceFila);

        /// <summary>
        /// Cierra la fila de datos
        /// </summary>
        /// <returns></returns>
        bool CerrarFilaMasivo();

        /// <summary>
        /// Asigna un valor string a la celda indicada
        /// </summary>
        /// <param name="IndiceFila">Fila</param>
        /// <param name="IndiceColumna">Columna</param>
        /// <param name="Valor">Valor a asignar</param>
        /// <returns></returns>
        bool AsignarValorCeldaStringMasivo(Int32 IndiceFila, Int32 IndiceColumna, String Valor);

        /// <summary>
        /// Asigna un valor entero a la celda indicada
        /// </summary>
        /// <param name="IndiceFila">Fila</param>
        /// <param name="IndiceColumna">Columna</param>
        /// <param name="Valor">Valor a asignar</param>
        /// <returns></returns>
        bool AsignarValorCeldaIntegerMasivo(Int32 IndiceFila, Int32 IndiceColumna, String Valor);

        /// <summary>
        /// Asigna un valor decimal a la celda indicada
        /// </summary>
        /// <param name="IndiceFila">Fila</param>
        /// <param name="IndiceColumna">Columna</param>
        /// <param name="Valor">Valor a asignar</param>
        /// <returns></returns>
        bool AsignarValorCeldaDecimalMasivo(Int32 IndiceFila, Int32 IndiceColumna, String Valor);

        /// <summary>
        /// Asigna un valor fecha a la celda indicada
        /// </summary>
        /// <param name="IndiceFila">Fila</param>
        /// <param name="IndiceColumna">Columna</param>
        /// <param name="Valor">Valor a asignar</param>
        /// <returns></returns>
        bool AsignarValorCeldaFechaMasivo(Int32 IndiceFila, Int32 IndiceColumna, String Valor);

        /// <summary>
        /// Asigna un valor hora a la celda indicada
        /// </summary>
        /// <param name="IndiceFila">Fila</param>
        /// <param name="IndiceColumna">Columna</param>
        /// <param name="Valor">Valor a asignar</param>
        /// <returns></returns>
        bool AsignarValorCeldaHoraMasivo(Int32 IndiceFila, Int32 IndiceColumna, String Valor);
    }

    /// <summary>
    /// Neither method has an out parameter; the returned string is the only value the caller gets
    /// back.
    /// </summary>
    [ComVisible(true)]  // Importante
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("64F76E41-C630-4EA3-8AA6-6234C20E1864")]
    public interface ibcGZIP
    {
        string ComprimirArchivo(string pathArchivo, string pathArchivoDestino);
        string DescomprimirArchivo(string pathArchivo, string pathArchivoDestino);
    }

    [ComVisible(true)]  // Importante
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("CCD29A79-FC35-4549-B131-391B555EF8B6")]
    public interface bcFacturaEInterface
    {
        Boolean FirmarFacturaE(String PathArchivo, String HuellaDigital, out String MsgError);
    }

    [ComVisible(true)]  // Importante
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("5BBB00B1-1774-4D21-8099-3A2F7336CA54")]
    public interface bcTicketBAIInterface
    {

        /// <summary>
        /// urlPoliticaFirma and hashPoliticaFirma identify the signature policy; under XAdES the
        /// hash must be the digest of the policy document, or verifiers reject the signature.
        /// </summary>
        Boolean Firmar(String PathArchivo, String HuellaDigital, String tipoUbicacionFirma, String urlPoliticaFirma, String hashPoliticaFirma, out String MsgError);

        /// <summary>
        /// FechaExpiracion is marshaled as an OLE Automation DATE, like fechaExpiracion in
        /// ibcUtilidades.
        /// </summary>
        Boolean EsCertificadoTBAIValido(String HuellaDigital, out DateTime FechaExpiracion, out String MsgError);
    }

    /// <summary>
    /// Each call passes host and credentials, so every operation stands alone.
    /// </summary>
    [ComVisible(true)]  // Importante
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("20165F91-4808-465F-98D5-CA085825D60C")]
    public interface bcSFTPInterface
    {
        bool DescargarArchivo(string host, string codigoUsuario, string claveAcceso, string pathArchivoOrigen, string pathArchivoDestino, out string msgError);


        /// <summary>
        /// listaArchivosDescargados returns the downloaded names as one string, not an array.
        /// </summary>
        bool DescargarDirectorio(string host, string codigoUsuario, string claveAcceso, string pathOrigen, string pathDestino, out string listaArchivosDescargados, out string msgError);


        bool EliminarArchivo(string host, string codigoUsuario, string claveAcceso, string pathArchivo, out string msgError);

        bool SubirArchivo(string host, string codigoUsuario, string claveAcceso, string pathArchivoOrigen, string pathDestino, out string msgError);


        /// <summary>
        /// SubirArchivoCP authenticates with the private key file at pathArchivoClavePrivada
        /// instead of a password; it is the only key-based member here.
        /// </summary>
        bool SubirArchivoCP(string host, string codigoUsuario, string pathArchivoClavePrivada, string pathArchivoOrigen, string pathDestino, out string msgError);
        bool CrearCarpeta(string host, string codigoUsuario, string claveAcceso, string pathCarpeta, out string msgError);
    }

    /// <summary>
    /// The NumeroDocumento returned by EnviarDocumentoGNE is the key that the later GNE calls take.
    /// int and Int32 are the same type, so their signatures agree.
    /// </summary>
    [ComVisible(true)]  // Importante
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("AF7F9B62-6EE2-467E-A6AB-F6D5A6D612AF")]
    public interface bcGNEInterface
    {
        bool EnviarDocumentoGNE(string PathArchivo, string HuellaDigital, string Usuario, string Clave, string Manifest, out String MsgError, out int NumeroDocumento);
        bool EnviarReplicaDocumentoGNE(string Usuario, string Clave, int NumeroDocumento, string Estado, out String MsgError);
        bool DescargarDocumentoGNE(string PathArchivo, string Usuario, string Clave, int NumeroDocumento, string FormatoDocumento, out String MsgError);
        bool TransformarDocumentoAUbl(string PathDocumentoOriginal, string PathDocumentoUBL, string PathXslt, out String MsgError);
        /// <summary>
        /// The list comes back as one string in ListaResultado. This method and
        /// GetListaDocumentosEnviadosGNE filter on the same fields, one by recipient CIF and the
        /// other by origin CIF.
        /// </summary>
        bool GetListaDocumentosGNE(string Usuario, string Clave, string CIFDestinatario, String FormatoDocumento, string TipoDocumento, string SuperEstado, string Estado, out String ListaResultado, out string MsgError);
        bool GetListaDocumentosEnviadosGNE(string Usuario, string Clave, string CIFOrigen, String FormatoDocumento, string TipoDocumento, string SuperEstado, string Estado, out String ListaResultado, out string MsgError);
        bool GetEstadoDocumentoGNE(string Usuario, string Clave, Int32 NumeroDocumento, out String Estado, out string MsgError);
        bool ComprobarDocumentoGNE(string Usuario, string Clave, string PathDocumento, string PathFirmaDocumento, out String MsgError);

        String GetUUID();

        String GetMD5(String PathArchivo);

        String GenerarDocumentoOfertaUBL(String Path, String DatosCabecera, String DatosLineas, String DtosCascadaVenta, String DocumentosAdjuntos);
        String ImportarDocumentoOfertaUBL(String Path, out String DatosCabecera, out String DatosLineas, out String DocumentosAdjuntos);
        String GenerarDocumentoSolicitudOfertaUBL(String Path, String DatosCabecera, String DatosLineas, String DocumentosAdjuntos);
        String ImportarDocumentoSolicitudOfertaUBL(String Path, out String DatosCabacera, out String DatosLineas, out String DocumentosAdjuntos);
    }

}
