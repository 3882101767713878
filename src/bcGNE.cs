/*
 * Wraps the CegaiaDll document-exchange client and local UBL 2.1 XML tooling in one COM-visible
 * class, with no state shared between calls. Each service wrapper builds its own client, logs in
 * with the given user and password, and makes one or two calls: send, accept or reject, receive,
 * list, audit, event query or document check. It reports the outcome as a Boolean plus an error
 * text in an out parameter. GetUUID and GetMD5 build a client without logging in, and
 * TransformarDocumentoAUbl runs an XSLT over a local XML file. The four UBL methods convert
 * between Quotation or RequestForQuotation XML files and flat text in three formats: Key=Value
 * header lines, line records of Key=Value pairs joined by '·', and owner;path attachment lines.
 * They return an empty string on success or a text starting with "Error:".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using CegaiaDll;
using ICSharpCode.SharpZipLib.Zip;
using RalleTec.UBL;

namespace RalleTec
{
    /// <summary>
    /// Exposed to COM under the ProgId below, and ClassInterfaceType.None means COM clients reach
    /// it only through bcGNEInterface. The class has no fields, so instances are interchangeable,
    /// and a caller may use one object or many without changing results.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DE486018-AFA6-4DE1-AF44-F33432042F99")]
    [ProgId("RalleTec.bcGNE")]
    public class bcGNE : bcGNEInterface
    {
        /// <summary>
        /// Sends the file at PathArchivo together with the Manifest text. It logs in, registers the
        /// certificate thumbprint, calls Send and reads the new document number from the response
        /// data. For example, if the service answers "1234", the method returns true with
        /// NumeroDocumento 1234 and an empty MsgError. On a failed login, a failed send or any
        /// exception, it returns false with NumeroDocumento 0 and a reason in MsgError.
        /// </summary>
        public Boolean EnviarDocumentoGNE(string PathArchivo, string HuellaDigital, string Usuario, string Clave, string Manifest, out string MsgError, out int NumeroDocumento)
        {
            // Starts true and is set to false on each failure path before returning, so the return
            // value and the out parameters are always assigned together.
            Boolean Correcto = true;

            try
            {
                // A new client is created per call, and nothing from an earlier login is reused.
                CegaiaDll.DackInterface2 oDack = new DackInterface2();

                CegaiaDll.StringResponse response = oDack.Login(Usuario, Clave);

                // The same login-then-act pattern recurs in the service methods below: a failed
                // login returns at once with a fixed Spanish message followed by the service's own
                // response text.
                if (response.wasSuccessful())
                {
                    // The thumbprint is set only after a successful login and before Send, because
                    // Send is the call that needs it.
                    oDack.setThumbprint(HuellaDigital);

                    StringResponse response2 = oDack.Send(PathArchivo, Manifest);

                    if (response2.wasSuccessful())
                    {
                        // The response data must be plain integer text. Anything else makes
                        // int.Parse throw, and the catch below returns false with NumeroDocumento
                        // 0 even though the service accepted the file.
                        NumeroDocumento = int.Parse(response2.getResponseData());
                        MsgError = "";
                        return Correcto;
                    }
                    else
                    {
                        Correcto = false;
                        NumeroDocumento = 0;
                        // The fixed message and the service text are concatenated with no
                        // separator between them.
                        MsgError = "No se ha podido enviar el documento." + response2.getResponseText();
                        return Correcto;
                    }
                }
                else
                {
                    Correcto = false;
                    NumeroDocumento = 0;
                    MsgError = "No se ha podido logear, compruebe el usuario y contraseña." + response.getResponseText();
                    return Correcto;
                }
            }
            catch (Exception ex)
            {
                Correcto = false;
                NumeroDocumento = 0;
                // Builds a diagnostic text from the exception's message, stack trace, target
                // method and source, then appends the call's inputs separated by '|'. The password
                // is replaced by asterisks so it does not appear in the message.
                MsgError = "Mensaje: " + ex.Message + "\r\nTraza: " + ex.StackTrace + "\r\nTarget: " + ex.TargetSite.ToString() + "\r\nSource: " + ex.Source + "\r\nDatos: " + PathArchivo + "|" + HuellaDigital + "|" + Usuario + "|" + "********" + "|" + Manifest;
                return Correcto;
            }
        }

        /// <summary>
        /// Changes the state of a received document on the service. It logs in and then calls
        /// Accept or Reject for NumeroDocumento, depending on Estado. It returns true with an empty
        /// MsgError on success, and false with a reason otherwise.
        /// </summary>
        public Boolean EnviarReplicaDocumentoGNE(string Usuario, string Clave, int NumeroDocumento, string Estado, out string MsgError)
        {
            Boolean Correcto = true;

            try
            {
                CegaiaDll.DackInterface2 oDack = new DackInterface2();

                CegaiaDll.StringResponse response = oDack.Login(Usuario, Clave);

                if (response.wasSuccessful())
                {
                    CegaiaDll.StringResponse response2;

                    // Only the exact, case-sensitive text "ACCEPTED" accepts the document. Any
                    // other value, including "accepted", an empty string or null, sends a Reject.
                    if (Estado == "ACCEPTED") response2 = oDack.Accept(NumeroDocumento);
                    else response2 = oDack.Reject(NumeroDocumento);

                    if (response2.wasSuccessful())
                    {
                        MsgError = "";
                        return Correcto;
                    }
                    else
                    {
                        Correcto = false;
                        MsgError = "No se ha podido cambiar el estado del documento." + response2.getResponseText();
                        return Correcto;
                    }
                }
                else
                {
                    Correcto = false;
                    MsgError = "No se ha podido logear, compruebe el usuario y contraseña." + response.getResponseText();
                    return Correcto;
                }
            }
            catch (Exception ex)
            {
                Correcto = false;
                // Unlike EnviarDocumentoGNE, the catch here reports only the exception message,
                // without the stack trace or the inputs.
                MsgError = ex.Message;
                return Correcto;
            }

        }

        /// <summary>
        /// Downloads document NumeroDocumento to disk in the format chosen by FormatoDocumento. It
        /// tests for EDI, Q43 and PDF in that order and falls back to a ZIP download, which it
        /// unpacks into an XML file. For example, PathArchivo "C:\d\doc" with format "XML"
        /// downloads "C:\d\doc.zip", moves its document.dat to "C:\d\doc.xml", and deletes the
        /// signature file and the zip. A format text containing both "EDI" and "PDF" is treated as
        /// EDI, because that test comes first.
        /// </summary>
        public Boolean DescargarDocumentoGNE(string PathArchivo, string Usuario, string Clave, int NumeroDocumento, string FormatoDocumento, out string MsgError)
        {

            Boolean Correcto = true;

            // These three flags record which direct-download format matched. When all stay false,
            // the ZIP branch is taken.
            Boolean mFormatoEDI = false;
            Boolean mFormatoContabilidadEspañola = false;
            Boolean mFormatoPDF = false;

            // Keeps the caller's path as given, before an extension is appended to PathArchivo. In
            // the ZIP case it is the final name of the extracted document.
            string mPathArchivo = PathArchivo;

            try
            {
                CegaiaDll.DackInterface2 oDack = new DackInterface2();

                CegaiaDll.StringResponse response = oDack.Login(Usuario, Clave);

                if (response.wasSuccessful())
                {
                    // Substring test, not equality, so "EDI_X" also matches. A null
                    // FormatoDocumento throws here after login, and the catch returns false.
                    if (FormatoDocumento.Contains("EDI"))
                    {
                        mFormatoEDI = true;
                        PathArchivo = PathArchivo + ".edi";
                    }
                    else if (FormatoDocumento.Contains("Q43"))
                    {
                        mFormatoContabilidadEspañola = true;
                        PathArchivo = PathArchivo + ".Q43";
                    }
                    else if (FormatoDocumento.Contains("PDF"))
                    {
                        mFormatoPDF = true;
                        PathArchivo = PathArchivo + ".pdf";
                    }
                    else
                    {
                        PathArchivo = PathArchivo + ".zip";

                        // When the caller's path has no extension, ".xml" is added to the final
                        // file name. For example, "C:\d\doc" becomes "C:\d\doc.xml", while
                        // "C:\d\doc.txt" is kept as it is.
                        if (Path.GetExtension(mPathArchivo).Replace(".", "") == "") mPathArchivo = mPathArchivo + ".xml";
                    }

                    CegaiaDll.MessageResponse response2;

                    // True only when none of EDI, Q43 or PDF matched, which is the ZIP case.
                    if ((!mFormatoEDI) && (!mFormatoContabilidadEspañola) && (!mFormatoPDF))
                    {
                        // The archive is saved at the caller's path plus ".zip".
                        response2 = oDack.ReceiveZIP(NumeroDocumento, PathArchivo);

                        if (response2.wasSuccessful())
                        {
                            // File.Move throws if the destination exists, so any earlier file with
                            // the final name is deleted first and the new download replaces it.
                            if (System.IO.File.Exists(mPathArchivo)) System.IO.File.Delete(mPathArchivo);

                            FastZip oZip = new FastZip();

                            // Extracts into the folder of the zip, taken as everything before the
                            // last backslash. A path with no backslash makes Substring throw,
                            // which the catch turns into a false return.
                            oZip.ExtractZip(PathArchivo, PathArchivo.Substring(0, PathArchivo.LastIndexOf("\\")), "");
                            // The archive is expected to hold an entry named document.dat, which
                            // is renamed to the final path. If it is missing, File.Move throws,
                            // the method returns false, and the extracted files and the zip stay
                            // on disk.
                            System.IO.File.Move(PathArchivo.Substring(0, PathArchivo.LastIndexOf("\\")) + "\\document.dat", mPathArchivo);
                            // Removes the extracted signature.sig, which this method does not
                            // otherwise use, and then removes the zip itself.
                            System.IO.File.Delete(PathArchivo.Substring(0, PathArchivo.LastIndexOf("\\")) + "\\signature.sig");
                            System.IO.File.Delete(PathArchivo);

                            MsgError = "";
                            return Correcto;
                        }
                        else
                        {
                            Correcto = false;
                            MsgError = "No se ha podido descargar el documento " + NumeroDocumento.ToString() + "." + response2.getResponseText();
                            return Correcto;
                        }

                    }
                    else
                    {
                        // EDI, Q43 and PDF downloads are written straight to the caller's path
                        // plus the matching extension, with no extraction step.
                        response2 = oDack.Receive(NumeroDocumento, PathArchivo);

                        if (response2.wasSuccessful())
                        {
                            MsgError = "";
                            return Correcto;
                        }
                        else
                        {
                            Correcto = false;
                            MsgError = "No se ha podido descargar el documento " + NumeroDocumento.ToString() + "." + response2.getResponseText();
                            return Correcto;
                        }

                    }
                }
                else
                {
                    Correcto = false;
                    MsgError = "No se ha podido logear, compruebe el usuario y contraseña." + response.getResponseText();
                    return Correcto;
                }
            }
            catch (Exception ex)
            {
                Correcto = false;
                MsgError = ex.Message;
                return Correcto;
            }

        }

        /// <summary>
        /// Applies the XSLT at PathXslt to the XML at PathDocumentoOriginal and writes the result
        /// to PathDocumentoUBL, replacing any existing file. It returns true with an empty MsgError
        /// on success. On any load, transform or write exception it returns false with only the
        /// exception message.
        /// </summary>
        public Boolean TransformarDocumentoAUbl(string PathDocumentoOriginal, string PathDocumentoUBL, string PathXslt, out string MsgError)
        {
            Boolean Correcto = true;

            try
            {
                // The whole transform result is built in memory first, so a failing stylesheet or
                // input leaves the output file untouched.
                TextWriter tw = new StringWriter();
                XmlWriter results = new XmlTextWriter(tw);

                XPathDocument Doc = new XPathDocument(PathDocumentoOriginal);
                XslCompiledTransform trans = new XslCompiledTransform();
                trans.Load(PathXslt);
                // No XSLT argument list is passed, so stylesheet parameters keep their default
                // values.
                trans.Transform(Doc, null, results);
                // The output file is opened only after the transform has succeeded, with append
                // set to false so an existing file is overwritten.
                StreamWriter SW = new StreamWriter(PathDocumentoUBL, false);
                SW.Write(tw.ToString());
                SW.Close();

                MsgError = "";
                return Correcto;
            }
            catch (Exception ex)
            {
                Correcto = false;
                MsgError = ex.Message;
                return Correcto;
            }
        }

        /// <summary>
        /// Lists documents addressed to CIFDestinatario that match the given inner status, super
        /// status, protocol and role, from any sender. It returns one CRLF-terminated record per
        /// document in ListaResultado. An empty result is still a success, with ListaResultado "".
        /// On any failure ListaResultado is "" and the method returns false.
        /// </summary>
        public Boolean GetListaDocumentosGNE(string Usuario, string Clave, string CIFDestinatario, string FormatoDocumento, string TipoDocumento, string SuperEstado, string Estado, out string ListaResultado, out string MsgError)
        {
            Boolean Correcto = true;

            try
            {
                string ListaDocumentos = "";
                CegaiaDll.DackInterface2 oDack = new DackInterface2();

                CegaiaDll.StringResponse response = oDack.Login(Usuario, Clave);

                if (response.wasSuccessful())
                {
                    CegaiaDll.FilterList FiltrosBusqueda = new CegaiaDll.FilterList();

                    // Receiver is fixed to the caller's CIF and sender is the wildcard "*".
                    // GetListaDocumentosEnviadosGNE swaps these two.
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.RECEIVER, CIFDestinatario);
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.MESSAGE_STATUS_INNER, Estado);
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.MESSAGE_STATUS_SUPER, SuperEstado);
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.MESSAGE_PROTOCOL, FormatoDocumento);
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.MESSAGE_ROLE, TipoDocumento);
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.SENDER, "*");

                    CegaiaDll.MessageListResponse response2 = oDack.List(FiltrosBusqueda);

                    if (response2.wasSuccessful())
                    {
                        CegaiaDll.MessageList ListaMensajes = response2.getResponseData();

                        int Cantidad = ListaMensajes.getLength();

                        // With zero matches the loop is skipped, and the method still returns true
                        // with an empty list.
                        if (Cantidad > 0)
                        {
                            for (int i = 0; i < Cantidad; i++)
                            {
                                CegaiaDll.MessageListItem Elemento = ListaMensajes.getItem(i);

                                // Each record is id|role|super status|inner
                                // status|protocol|date||sender|receiver. The doubled pipe leaves
                                // the seventh field empty, where the sent-documents list puts the
                                // message UUID. The creation time is read as seconds added to
                                // 01/01/1970 and printed as a short date in the current culture.
                                // For example, 86400 seconds gives the day after that base date.
                                ListaDocumentos = ListaDocumentos + Elemento.getMessageId().ToString() + "|" +
                                    Elemento.getMessageRole().ToString() + "|" +
                                    Elemento.getMessageStatusSuper().ToString() + "|" +
                                    Elemento.getMessageStatusInner().ToString() + "|" +
                                    Elemento.getMessageProtocol().ToString() + "|" +
                                    DateTime.Parse("01/01/1970").AddSeconds(double.Parse(Elemento.getMessageCreationTime().ToString())).ToShortDateString() + "||" +
                                    Elemento.getSender().ToString() + "|" +
                                    Elemento.getReceiver().ToString() + "\r\n";
                            }
                        }

                        ListaResultado = ListaDocumentos;
                        MsgError = "";
                        return Correcto;
                    }
                    else
                    {
                        Correcto = false;
                        ListaResultado = "";
                        MsgError = "No se ha podido hacer la consulta a la plataforma GNE." + response2.getResponseText();
                        return Correcto;
                    }
                }
                else
                {
                    Correcto = false;
                    ListaResultado = "";
                    MsgError = "No se ha podido logear, compruebe el usuario y contraseña." + response.getResponseText();
                    return Correcto;
                }
            }
            catch (Exception ex)
            {
                Correcto = false;
                ListaResultado = "";
                MsgError = ex.Message;
                return Correcto;
            }
        }

        /// <summary>
        /// Lists documents sent by CIFOrigen to any receiver, filtered like GetListaDocumentosGNE.
        /// Each record carries extra fields, including an error description. For every message
        /// whose super status is CLOSED and inner status is ERROR, an extra Audit call fetches the
        /// reason. An audit failure is written into that record's error field and does not make the
        /// whole list fail.
        /// </summary>
        public Boolean GetListaDocumentosEnviadosGNE(string Usuario, string Clave, string CIFOrigen, string FormatoDocumento, string TipoDocumento, string SuperEstado, string Estado, out string ListaResultado, out string MsgError)
        {
            Boolean Correcto = true;
            
            try
            {
                string ListaDocumentos = "";
                CegaiaDll.DackInterface2 oDack = new DackInterface2();

                CegaiaDll.StringResponse response = oDack.Login(Usuario, Clave);

                if (response.wasSuccessful())
                {
                    CegaiaDll.FilterList FiltrosBusqueda = new CegaiaDll.FilterList();

                    // Receiver is the wildcard "*" and sender is the caller's CIF, which is the
                    // mirror of the received-documents filter.
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.RECEIVER, "*");
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.MESSAGE_STATUS_INNER, Estado);
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.MESSAGE_STATUS_SUPER, SuperEstado);
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.MESSAGE_PROTOCOL, FormatoDocumento);
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.MESSAGE_ROLE, TipoDocumento);
                    FiltrosBusqueda.add(CegaiaDll.FilterFields.SENDER, CIFOrigen);

                    CegaiaDll.MessageListResponse response2 = oDack.List(FiltrosBusqueda);

                    if (response2.wasSuccessful())
                    {
                        CegaiaDll.MessageList ListaMensajes = response2.getResponseData();

                        int Cantidad = ListaMensajes.getLength();

                        if (Cantidad > 0)
                        {
                            for (int i = 0; i < Cantidad; i++)
                            {
                                CegaiaDll.MessageListItem Elemento = ListaMensajes.getItem(i);

                                // Stays empty for every message that is not closed with an error,
                                // so the last field of those records is blank.
                                String Error = "";
                                
                                // Exact, case-sensitive comparison of both status texts. Only the
                                // CLOSED plus ERROR pair triggers an audit, so a list of N such
                                // messages costs N extra service calls.
                                if ((Elemento.getMessageStatusSuper() == "CLOSED") && (Elemento.getMessageStatusInner() == "ERROR"))
                                {
                                    // Audit is called on the same logged-in client, so it needs no
                                    // second login.
                                    CegaiaDll.ManifestResponse Respuesta = oDack.Audit(Elemento.getMessageId());
                                    
                                    if (Respuesta.wasSuccessful())
                                    {
                                        // For the EDI_EDIVERSA protocol, the audit data is parsed
                                        // as XML and the error text is assembled from its nodes.
                                        // For other protocols the raw audit text is used with its
                                        // line breaks removed.
                                        if (Elemento.getMessageProtocol() == "EDI_EDIVERSA")
                                        {
                                            using (StringReader stringReader = new StringReader(Respuesta.getResponseData()))
                                            {
                                                XPathDocument document = new XPathDocument(stringReader);

                                                // Collects the value of every variable element whose
                                                // key attribute is error.info, in document order.
                                                // Line breaks are stripped so the record stays on
                                                // one line, and each piece ends with '·'. For
                                                // example, "fallo\r\nX" becomes "falloX·".
                                                foreach (XPathNavigator nav in document.CreateNavigator().Select("//variable[@key='error.info']"))
                                                    Error = Error + nav.Value.Replace("\r", "").Replace("\n", "") + "·";
                                                
                                                foreach (XPathNavigator nav in document.CreateNavigator().Select("//update"))
                                                {
                                                    // Each update element adds "date time: log·", built
                                                    // from its date and time attributes and its log
                                                    // child element, with line breaks removed.
                                                    Error = Error + nav.GetAttribute("date", "") + " " + nav.GetAttribute("time", "") + ": " + nav.SelectSingleNode("log").Value.Replace("\r", "").Replace("\n", "") + "·";
                                                }
                                            }
                                        }
                                        else Error = Respuesta.getResponseData().Replace("\r", "").Replace("\n", "");
                                    }
                                    else
                                    {
                                        // A failed audit is reported inside the record's error
                                        // field, and the listing itself still succeeds.
                                        Error = "No se ha podido consultar el motivo del error. " + Respuesta.getResponseText().Replace("\r", "").Replace("\n", "");
                                    }
                                }
                                
                                // Record layout:
                                // id|role|super|inner|protocol|date|UUID|ORIGINAL|sender|receiver|NIF|error.
                                // ORIGINAL and NIF are fixed texts, and the date follows the same
                                // seconds-from-1970 conversion as the received list.
                                ListaDocumentos = ListaDocumentos + Elemento.getMessageId().ToString() + "|" +
                                    Elemento.getMessageRole().ToString() + "|" +
                                    Elemento.getMessageStatusSuper().ToString() + "|" +
                                    Elemento.getMessageStatusInner().ToString() + "|" +
                                    Elemento.getMessageProtocol().ToString() + "|" +
                                    DateTime.Parse("01/01/1970").AddSeconds(double.Parse(Elemento.getMessageCreationTime().ToString())).ToShortDateString() + "|" +
                                    Elemento.getMessageUUID().ToString() + "|ORIGINAL|" +
                                    Elemento.getSender().ToString() + "|" +
                                    Elemento.getReceiver().ToString() + "|NIF|" +
                                    Error + "\r\n";
                            }
                        }

                        ListaResultado = ListaDocumentos;
                        MsgError = "";
                        return Correcto;
                    }
                    else
                    {
                        Correcto = false;
                        ListaResultado = "";
                        MsgError = "No se ha podido hacer la consulta a la plataforma GNE." + response2.getResponseText();
                        return Correcto;
                    }
                }
                else
                {
                    Correcto = false;
                    ListaResultado = "";
                    MsgError = "No se ha podido logear, compruebe el usuario y contraseña." + response.getResponseText();
                    return Correcto;
                }
            }
            catch (Exception ex)
            {
                Correcto = false;
                ListaResultado = "";
                MsgError = ex.Message;
                return Correcto;
            }
        }

        /// <summary>
        /// Reads the current status of document NumeroDocumento through the older DackInterface
        /// client, whose Login returns a plain Boolean. On success Estado is "SUPER-INNER", for
        /// example "CLOSED-ERROR". On failure Estado is "" and the method returns false.
        /// </summary>
        public Boolean GetEstadoDocumentoGNE(string Usuario, string Clave, int NumeroDocumento, out string Estado, out string MsgError)
        {
            Boolean Correcto = true;

            try
            {
                CegaiaDll.DackInterface oDack = new DackInterface();

                if (oDack.Login(Usuario, Clave))
                {
                    EventResponse oEvento = oDack.EventQuery(NumeroDocumento);

                    // The two current status texts are joined with a single hyphen, super status
                    // first.
                    Estado = oEvento.getSuperStatusCurrent() + "-" + oEvento.getInnerStatusCurrent();
                    MsgError = "";
                    return Correcto;
                }
                else
                {
                    Correcto = false;
                    Estado = "";
                    // The older client's Login gives no response object, so this message has no
                    // service text appended.
                    MsgError = "No se ha podido logear, compruebe el usuario y contraseña.";
                    return Correcto;
                }
            }
            catch (Exception ex)
            {
                Correcto = false;
                Estado = "";
                MsgError = ex.Message;
                return Correcto;
            }
        }

        /// <summary>
        /// Logs in with the older client and asks the service whether the document at PathDocumento
        /// matches the signature text read from PathFirmaDocumento. It returns true on a positive
        /// check, and false with a message on a negative check, a failed login or an exception such
        /// as a missing file.
        /// </summary>
        public Boolean ComprobarDocumentoGNE(string Usuario, string Clave, string PathDocumento, string PathFirmaDocumento, out string MsgError)
        {
            Boolean Correcto = true;

            try
            {
                CegaiaDll.DackInterface oDack = new DackInterface();

                if (oDack.Login(Usuario, Clave))
                {
                    // The signature file is read whole as text with Encoding.Default, the system's
                    // ANSI code page, and closed before the check is made. CheckDocument receives
                    // the signature's content, not its path.
                    FileStream FicheroFirma = new FileStream(PathFirmaDocumento, FileMode.Open, FileAccess.Read);
                    StreamReader ReaderFirma = new StreamReader(FicheroFirma, System.Text.Encoding.Default);
                    string ContenidoFirma = ReaderFirma.ReadToEnd();
                    ReaderFirma.Close();
                    FicheroFirma.Close();
                    if (oDack.CheckDocument(PathDocumento, ContenidoFirma))
                    {
                        MsgError = "";
                        return Correcto;
                    }
                    else
                    {
                        Correcto = false;
                        MsgError = "No se ha podido comprobar la integridad del documento.";
                        return Correcto;
                    }
                }
                else
                {
                    Correcto = false;
                    MsgError = "No se ha podido logear, compruebe el usuario y contraseña.";
                    return Correcto;
                }
            }
            catch (Exception ex)
            {
                Correcto = false;
                MsgError = ex.Message;
                return Correcto;
            }

        }

        /// <summary>
        /// Returns whatever GenerateUUID produces from a fresh client. It needs no login and has no
        /// try block, so exceptions go straight to the caller.
        /// </summary>
        public String GetUUID()
        {
            CegaiaDll.DackInterface2 oDack = new DackInterface2();

            return oDack.GenerateUUID();
        }

        /// <summary>
        /// Returns the result of GetFileHash for the given file from a fresh client, without
        /// logging in. Any exception, such as a missing file, propagates to the COM caller.
        /// </summary>
        public String GetMD5(string PathArchivo)
        {
            CegaiaDll.DackInterface2 oDack = new DackInterface2();

            return oDack.GetFileHash(PathArchivo);
        }

        /// <summary>
        /// Builds a UBL 2.1 Quotation XML file at Path from header text, line text and attachment
        /// text. Header lines are "Key=Value"; only the text between the first and second '=' is
        /// kept as the value. A duplicate key or a line without '=' throws, as does any missing key
        /// the code reads, and all of these are returned as "Error: message stack". Line records
        /// are '·'-separated "Key=Value" pairs. Attachment lines are "owner;path". The result is ""
        /// on success, or the "Error:" text when anything fails.
        /// </summary>
        public String GenerarDocumentoOfertaUBL(string Path, string DatosCabecera, string DatosLineas, string DtosCascadaVenta, string DocumentosAdjuntos)
        {
            // Return convention for the UBL methods: an empty string means success, and any other
            // text is the error.
            String Correcto = "";

            try
            {
                // Only the empty string is rejected here, with a message but without the "Error:
                // message stack" form. Other unusable paths fail later, when the file is created.
                if (Path == "") return "Error: El path del documento no puede estar vacio.";

                // Transformar Datos de la cabecera en un Diccionario
                var Datos = DatosCabecera.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Select(part => part.Split('=')).ToDictionary(split => split[0], split => split[1]);

                // Transformando Datos de la oferta a UBL
                QuotationType Oferta = new QuotationType
                {
                    UBLVersionID = new UBLVersionIDType { Value = "2.1" },
                    ID = new IDType { Value = Datos["NumeroOferta"] }
                };

                // Transformar Datos de Documentos Adjuntos
                if (!string.IsNullOrEmpty(DocumentosAdjuntos))
                {
                    // Header-level attachments are those whose owner part (before ';') equals
                    // NumeroOferta exactly. Line-level entries use "NumeroOferta|Linea" and so
                    // never match here. IDs are numbered from 1 in match order. For example, lines
                    // "OF1;C:\a.pdf" and "OF1|2;C:\b.pdf" give one header attachment with ID "1".
                    List<DocumentReferenceType> lDocumentosAdjuntos = new List<DocumentReferenceType>();
                    int IndiceDoc = 1;

                    foreach (var DocAdjunto in DocumentosAdjuntos.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList())
                    {
                        // The owner is matched against the header's NumeroOferta, which is the
                        // same key used as the Quotation ID.
                        if (DocAdjunto.Split(';')[0] == Datos["NumeroOferta"])
                        {
                            DocumentReferenceType oDocumentosAdjuntos = new DocumentReferenceType
                            {
                                ID = new IDType { Value = IndiceDoc.ToString() }
                            };

                            oDocumentosAdjuntos.Attachment = new AttachmentType();
                            oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType();
                            // Every attachment is labelled application/octet-stream, whatever its
                            // real type.
                            oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.mimeCode = "application/octet-stream";
                            // Only the file name is stored; the folder part of the path is
                            // dropped. The importers prefix this stored name when writing
                            // attachments back out.
                            oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.filename = System.IO.Path.GetFileName(DocAdjunto.Split(';')[1]);
                            // The whole file is read into memory and embedded. A missing or locked
                            // file throws, and the entire generation returns an error.
                            oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.Value = File.ReadAllBytes(DocAdjunto.Split(';')[1]);

                            lDocumentosAdjuntos.Add(oDocumentosAdjuntos);
                            IndiceDoc++;
                        }
                    }

                    // Assigned whenever DocumentosAdjuntos is non-empty, so it can be an empty
                    // array when no line matches this offer.
                    Oferta.AdditionalDocumentReference = lDocumentosAdjuntos.ToArray();
                }

                // DateTime.Parse uses the current culture, so "05/03/2024"-style texts are read as
                // day-first or month-first depending on the machine.
                Oferta.IssueDate = new IssueDateType { Value = DateTime.Parse(Datos["FechaOferta"]) };

                // Note, validity description and similar text fields are one-element arrays, and
                // the importer reads back only element 0.
                Oferta.Note = new NoteType[1];
                Oferta.Note[0] = new NoteType { Value = Datos["Observaciones"] };

                Oferta.PricingCurrencyCode = new PricingCurrencyCodeType { Value = Datos["MONEDA_Abreviatura"] };

                // Taken from the header's CantidadLineas key, not counted from DatosLineas, so the
                // two can differ. The importer recomputes CantidadLineas from the lines actually
                // present.
                Oferta.LineCountNumeric = new LineCountNumericType { Value = decimal.Parse(Datos["CantidadLineas"]) };

                // The validity end date comes from FechaValidez, and its description from
                // PlazoEntrega.
                Oferta.ValidityPeriod = new PeriodType { EndDate = new EndDateType { Value = DateTime.Parse(Datos["FechaValidez"]) } };
                Oferta.ValidityPeriod.Description = new DescriptionType[1];
                Oferta.ValidityPeriod.Description[0] = new DescriptionType { Value = Datos["PlazoEntrega"] };

                // References the request this quotation answers, by SuReferencia and its date
                // FechaSolicitud.
                Oferta.RequestForQuotationDocumentReference = new DocumentReferenceType
                {
                    ID = new IDType { Value = Datos["SuReferencia"] },
                    IssueDate = new IssueDateType { Value = DateTime.Parse(Datos["FechaSolicitud"]) }
                };

                /////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos del Proveedor
                Oferta.SellerSupplierParty = new SupplierPartyType
                {
                    CustomerAssignedAccountID = new CustomerAssignedAccountIDType
                    { 
                        Value = Datos["CLIENTE_CodigoProveedor"] 
                    }
                };
                // The seller is filled from the PARAGENE_* keys. Its account ID comes from
                // CLIENTE_CodigoProveedor.
                Oferta.SellerSupplierParty.Party = new PartyType();

                // The seller name and, below, its registration name both come from
                // PARAGENE_RazonSocial.
                Oferta.SellerSupplierParty.Party.PartyName = new PartyNameType[1];
                Oferta.SellerSupplierParty.Party.PartyName[0] = new PartyNameType
                {
                    Name = new NameType1
                    {
                        Value = Datos["PARAGENE_RazonSocial"]
                    }
                };

                // The seller address has no Country element, unlike the buyer and delivery
                // addresses below.
                Oferta.SellerSupplierParty.Party.PostalAddress = new AddressType
                {
                    CityName = new CityNameType
                    {
                        Value = Datos["PARAGENE_Poblacion"]
                    },
                    PostalZone = new PostalZoneType
                    {
                        Value = Datos["PARAGENE_CodigoPostal"]
                    },
                    CountrySubentity = new CountrySubentityType
                    {
                        Value = Datos["PARAGENE_Provincia"]
                    },
                    AddressLine = new AddressLineType[]
                    {
                        new AddressLineType {
                            Line = new LineType {
                                Value = Datos["PARAGENE_Direccion"]
                            }
                        }
                    }
                };
                
                // The legal entity pairs the same company name with PARAGENE_CIF as its company
                // ID.
                Oferta.SellerSupplierParty.Party.PartyLegalEntity = new PartyLegalEntityType[]
                {
                    new PartyLegalEntityType
                    {
                        RegistrationName = new RegistrationNameType
                        {
                            Value = Datos["PARAGENE_RazonSocial"]
                        },
                        CompanyID = new CompanyIDType
                        {
                            Value = Datos["PARAGENE_CIF"]
                        }
                    }
                };

                // The contact carries only a name, from PARAGENE_PersonaContacto.
                Oferta.SellerSupplierParty.Party.Contact = new ContactType
                {
                    Name = new NameType1
                    {
                        Value = Datos["PARAGENE_PersonaContacto"]
                    }
                };
                /////////////////////////////////////////////////////////////////////////////////////////////////

                /////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos del cliente
                Oferta.BuyerCustomerParty = new CustomerPartyType
                {
                    SupplierAssignedAccountID = new SupplierAssignedAccountIDType
                    {
                        Value = Datos["CodigoCliente"]
                    }
                };
                // The buyer is filled from the unprefixed keys, except its company ID, which comes
                // from CLIENTE_CIF.
                Oferta.BuyerCustomerParty.Party = new PartyType();

                // CodigoCliente is written both as the supplier-assigned account ID and as the
                // party identification. The importer uses the second as a fallback for the first.
                Oferta.BuyerCustomerParty.Party.PartyIdentification = new PartyIdentificationType[1];
                Oferta.BuyerCustomerParty.Party.PartyIdentification[0] = new PartyIdentificationType
                {
                    ID = new IDType { Value = Datos["CodigoCliente"] }
                };

                // PartyName comes from Nombre, while the legal registration name below comes from
                // RazonSocial.
                Oferta.BuyerCustomerParty.Party.PartyName = new PartyNameType[1];
                Oferta.BuyerCustomerParty.Party.PartyName[0] = new PartyNameType
                {
                    Name = new NameType1
                    {
                        Value = Datos["Nombre"]
                    }
                };

                // The buyer address includes the country name from Pais.
                Oferta.BuyerCustomerParty.Party.PostalAddress = new AddressType
                {
                    CityName = new CityNameType
                    {
                        Value = Datos["Poblacion"]
                    },
                    PostalZone = new PostalZoneType
                    {
                        Value = Datos["CodigoPostal"]
                    },
                    CountrySubentity = new CountrySubentityType
                    {
                        Value = Datos["Provincia"]
                    },
                    AddressLine = new AddressLineType[]
                    {
                        new AddressLineType {
                            Line = new LineType {
                                Value = Datos["Direccion"]
                            }
                        }
                    },
                    Country = new CountryType
                    {
                        Name = new NameType1
                        {
                            Value = Datos["Pais"]
                        }
                    }
                };

                // Legal entity for the buyer: RazonSocial and CLIENTE_CIF.
                Oferta.BuyerCustomerParty.Party.PartyLegalEntity = new PartyLegalEntityType[]
                {
                    new PartyLegalEntityType
                    {
                        RegistrationName = new RegistrationNameType
                        {
                            Value = Datos["RazonSocial"]
                        },
                        CompanyID = new CompanyIDType
                        {
                            Value = Datos["CLIENTE_CIF"]
                        }
                    }
                };

                // The buyer contact carries only a name, from PersonaContacto.
                Oferta.BuyerCustomerParty.Party.Contact = new ContactType
                {
                    Name = new NameType1
                    {
                        Value = Datos["PersonaContacto"]
                    }
                };
                /////////////////////////////////////////////////////////////////////////////////////////////////

                ///////////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos de Envio
                Oferta.Delivery = new DeliveryType[1];
                // One delivery entry, identified by CodigoDireccionEnvio, with its address from
                // the DIRCCION_* keys. The quotation importer reads this address back under
                // DIRRECEP_* names.
                Oferta.Delivery[0] = new DeliveryType
                {
                    ID = new IDType { Value = Datos["CodigoDireccionEnvio"] }
                };

                Oferta.Delivery[0].DeliveryAddress = new AddressType
                {
                    CityName = new CityNameType
                    {
                        Value = Datos["DIRCCION_Poblacion"]
                    },
                    PostalZone = new PostalZoneType
                    {
                        Value = Datos["DIRCCION_CodigoPostal"]
                    },
                    CountrySubentity = new CountrySubentityType
                    {
                        Value = Datos["DIRCCION_Provincia"]
                    },
                    AddressLine = new AddressLineType[]
                    {
                        new AddressLineType {
                            Line = new LineType {
                                Value = Datos["DIRCCION_Direccion"]
                            }
                        }
                    },
                    Country = new CountryType
                    {
                        Name = new NameType1
                        {
                            Value = Datos["DIRCCION_Pais"]
                        }
                    }
                };

                // The carrier party is filled from CodigoTransporte and the TRANSPRT_* keys.
                Oferta.Delivery[0].CarrierParty = new PartyType();

                Oferta.Delivery[0].CarrierParty.PartyIdentification = new PartyIdentificationType[1];
                Oferta.Delivery[0].CarrierParty.PartyIdentification[0] = new PartyIdentificationType
                {
                    ID = new IDType { Value = Datos["CodigoTransporte"] }
                };

                Oferta.Delivery[0].CarrierParty.PartyName = new PartyNameType[1];
                Oferta.Delivery[0].CarrierParty.PartyName[0] = new PartyNameType
                {
                    Name = new NameType1
                    {
                        Value = Datos["TRANSPRT_Nombre"]
                    }
                };

                Oferta.Delivery[0].CarrierParty.PostalAddress = new AddressType
                {
                    CityName = new CityNameType
                    {
                        Value = Datos["TRANSPRT_Poblacion"]
                    },
                    PostalZone = new PostalZoneType
                    {
                        Value = Datos["TRANSPRT_CodigoPostal"]
                    },
                    CountrySubentity = new CountrySubentityType
                    {
                        Value = Datos["TRANSPRT_Provincia"]
                    },
                    AddressLine = new AddressLineType[]
                    {
                        new AddressLineType {
                            Line = new LineType {
                                Value = Datos["TRANSPRT_Direccion"]
                            }
                        }
                    },
                    Country = new CountryType
                    {
                        Name = new NameType1
                        {
                            Value = Datos["TRANSPRT_Pais"]
                        }
                    }
                };

                // The carrier contact adds a telephone and a fax to the name.
                Oferta.Delivery[0].CarrierParty.Contact = new ContactType
                {
                    Name = new NameType1
                    {
                        Value = Datos["TRANSPRT_PersonaContacto"]
                    },
                    Telephone = new TelephoneType
                    {
                        Value = Datos["TRANSPRT_Telefono"]
                    },
                    Telefax = new TelefaxType
                    {
                        Value = Datos["TRANSPRT_FAX"]
                    }
                };

                // The shipment ID reuses the offer number.
                Oferta.Delivery[0].Shipment = new ShipmentType
                {
                    ID = new IDType { Value = Datos["NumeroOferta"] }
                };
                Oferta.Delivery[0].Shipment.HandlingInstructions = new HandlingInstructionsType[1];
                Oferta.Delivery[0].Shipment.HandlingInstructions[0] = new HandlingInstructionsType { Value = Datos["TipoEmbalaje"] };
                Oferta.Delivery[0].Shipment.Information = new InformationType[1];
                Oferta.Delivery[0].Shipment.Information[0] = new InformationType { Value = Datos["MarcasEmbalaje"] };
                // Gross and net weight share UnidadMedidaPeso. decimal.Parse follows the current
                // culture, so "1,5" reads as one and a half only where the comma is the decimal
                // separator.
                Oferta.Delivery[0].Shipment.GrossWeightMeasure = new GrossWeightMeasureType { Value = decimal.Parse(Datos["PesoBruto"]), unitCode = Datos["UnidadMedidaPeso"] };
                Oferta.Delivery[0].Shipment.NetWeightMeasure = new NetWeightMeasureType { Value = decimal.Parse(Datos["PesoNeto"]), unitCode = Datos["UnidadMedidaPeso"] };
                Oferta.Delivery[0].Shipment.GrossVolumeMeasure = new GrossVolumeMeasureType { Value = decimal.Parse(Datos["Volumen"]), unitCode = Datos["UnidadMedidaVolumen"] };
                Oferta.Delivery[0].Shipment.TotalTransportHandlingUnitQuantity = new TotalTransportHandlingUnitQuantityType { Value = decimal.Parse(Datos["NumeroBultos"]) };
                // The insured value uses the offer currency from MONEDA_Abreviatura, like every
                // amount in this document.
                Oferta.Delivery[0].Shipment.InsuranceValueAmount = new InsuranceValueAmountType { Value = decimal.Parse(Datos["Seguros"]), currencyID = Datos["MONEDA_Abreviatura"] };
                ///////////////////////////////////////////////////////////////////////////////////////////////////////

                ///////////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos de Condiciones de Entrega
                Oferta.DeliveryTerms = new DeliveryTermsType();
                
                Oferta.DeliveryTerms.SpecialTerms = new SpecialTermsType[1];
                // TipoPortes and Incoterms are joined with a single space into one text. The
                // importer returns this whole text under TipoPortes without splitting it, so "A B"
                // comes back as TipoPortes "A B".
                Oferta.DeliveryTerms.SpecialTerms[0] = new SpecialTermsType { Value = Datos["TipoPortes"] + " " + Datos["Incoterms"] };
                ///////////////////////////////////////////////////////////////////////////////////////////////////////

                ///////////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos de forma de Pago
                Oferta.PaymentMeans = new PaymentMeansType();

                // Payment means code and description come from CodigoFPago and FPAGO_Descripcion.
                Oferta.PaymentMeans.PaymentMeansCode = new PaymentMeansCodeType { Value = Datos["CodigoFPago"] };
                
                Oferta.PaymentMeans.InstructionNote = new InstructionNoteType[1];
                Oferta.PaymentMeans.InstructionNote[0] = new InstructionNoteType { Value = Datos["FPAGO_Descripcion"] };
                ///////////////////////////////////////////////////////////////////////////////////////////////////////

                ///////////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos de Recargos o Descuentos
                Oferta.AllowanceCharge = new AllowanceChargeType[7];

                // Portes
                Oferta.AllowanceCharge[0] = new AllowanceChargeType
                {
                    ChargeIndicator = new ChargeIndicatorType
                    {
                        Value = true
                    }
                };

                // The seven allowance slots are fixed in order: 0 Portes, 1 Embalajes, 2 DtoPPago,
                // 3 RgoFinanciacion, 4 DtoComercial, 5 DtoEspecial, 6 Fletes. The importer finds
                // them by reason text, not by position, so the reason strings must stay as
                // written.
                Oferta.AllowanceCharge[0].AllowanceChargeReason = new AllowanceChargeReasonType[1];
                Oferta.AllowanceCharge[0].AllowanceChargeReason[0] = new AllowanceChargeReasonType
                {
                    Value = "Portes"
                };

                // For Portes, Amount is the amount with tax (ImportePortes_ConIVA) and BaseAmount
                // is the untaxed amount (ImportePortes).
                Oferta.AllowanceCharge[0].Amount = new AmountType2
                {
                    Value = decimal.Parse(Datos["ImportePortes_ConIVA"]),
                    currencyID = Datos["MONEDA_Abreviatura"]
                };

                Oferta.AllowanceCharge[0].BaseAmount = new BaseAmountType
                {
                    Value = decimal.Parse(Datos["ImportePortes"]),
                    currencyID = Datos["MONEDA_Abreviatura"]
                };

                // The combined tax on the Portes charge, from ImporteIVARgoPortes_Portes. The two
                // subtotals below split it into IVA and Rgo.
                Oferta.AllowanceCharge[0].TaxTotal = new TaxTotalType
                {
                    TaxAmount = new TaxAmountType
                    {
                        Value = decimal.Parse(Datos["ImporteIVARgoPortes_Portes"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    }
                };

                // Subtotal 0 is the tax coded by CodigoImpuesto and subtotal 1 the charge coded by
                // CodigoRecargo. The importer reads them back by these positions.
                Oferta.AllowanceCharge[0].TaxTotal.TaxSubtotal = new TaxSubtotalType[2];
                Oferta.AllowanceCharge[0].TaxTotal.TaxSubtotal[0] = new TaxSubtotalType
                {
                    TaxAmount = new TaxAmountType
                    {
                        Value = decimal.Parse(Datos["ImporteIVAPortes_Portes"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    },
                    Percent = new PercentType1 { Value = decimal.Parse(Datos["PorcentajeIVAPortes"]) },
                    TaxCategory = new TaxCategoryType
                    {
                        TaxScheme = new TaxSchemeType
                        {
                            ID = new IDType { Value = Datos["CodigoImpuesto"] },
                            Name = new NameType1 { Value = Datos["CodigoImpuesto"] },
                            TaxTypeCode = new TaxTypeCodeType { Value = Datos["CodigoImpuesto"] }
                        }
                    }
                };
                // The same code text is written as scheme ID, name and type code.
                Oferta.AllowanceCharge[0].TaxTotal.TaxSubtotal[1] = new TaxSubtotalType
                {
                    TaxAmount = new TaxAmountType
                    {
                        Value = decimal.Parse(Datos["ImporteRgoPortes_Portes"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    },
                    Percent = new PercentType1 { Value = decimal.Parse(Datos["PorcentajeRgoPortes"]) },
                    TaxCategory = new TaxCategoryType
                    {
                        TaxScheme = new TaxSchemeType
                        {
                            ID = new IDType { Value = Datos["CodigoRecargo"] },
                            Name = new NameType1 { Value = Datos["CodigoRecargo"] },
                            TaxTypeCode = new TaxTypeCodeType { Value = Datos["CodigoRecargo"] }
                        }
                    }
                };

                // Embalaje
                Oferta.AllowanceCharge[1] = new AllowanceChargeType
                {
                    ChargeIndicator = new ChargeIndicatorType
                    {
                        Value = true
                    }
                };

                // The Embalajes charge mirrors Portes, with its own amounts but the same
                // PorcentajeIVAPortes and PorcentajeRgoPortes percentages.
                Oferta.AllowanceCharge[1].AllowanceChargeReason = new AllowanceChargeReasonType[1];
                Oferta.AllowanceCharge[1].AllowanceChargeReason[0] = new AllowanceChargeReasonType
                {
                    Value = "Embalajes"
                };

                Oferta.AllowanceCharge[1].Amount = new AmountType2
                {
                    Value = decimal.Parse(Datos["ImporteEmbalajes_ConIVA"]),
                    currencyID = Datos["MONEDA_Abreviatura"]
                };

                Oferta.AllowanceCharge[1].BaseAmount = new BaseAmountType
                {
                    Value = decimal.Parse(Datos["ImporteEmbalaje"]),
                    currencyID = Datos["MONEDA_Abreviatura"]
                };

                Oferta.AllowanceCharge[1].TaxTotal = new TaxTotalType
                {
                    TaxAmount = new TaxAmountType
                    {
                        Value = decimal.Parse(Datos["ImporteIVARgoPortes_Embalajes"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    }
                };

                Oferta.AllowanceCharge[1].TaxTotal.TaxSubtotal = new TaxSubtotalType[2];
                // The IVA subtotal for packaging reuses the Portes IVA percentage key.
                Oferta.AllowanceCharge[1].TaxTotal.TaxSubtotal[0] = new TaxSubtotalType
                {
                    TaxAmount = new TaxAmountType
                    {
                        Value = decimal.Parse(Datos["ImporteIVAPortes_Embalajes"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    },
                    Percent = new PercentType1 { Value = decimal.Parse(Datos["PorcentajeIVAPortes"]) },
                    TaxCategory = new TaxCategoryType
                    {
                        TaxScheme = new TaxSchemeType
                        {
                            ID = new IDType { Value = Datos["CodigoImpuesto"] },
                            Name = new NameType1 { Value = Datos["CodigoImpuesto"] },
                            TaxTypeCode = new TaxTypeCodeType { Value = Datos["CodigoImpuesto"] }
                        }
                    }
                };
                // The Rgo subtotal for packaging likewise reuses PorcentajeRgoPortes.
                Oferta.AllowanceCharge[1].TaxTotal.TaxSubtotal[1] = new TaxSubtotalType
                {
                    TaxAmount = new TaxAmountType
                    {
                        Value = decimal.Parse(Datos["ImporteRgoPortes_Embalajes"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    },
                    Percent = new PercentType1 { Value = decimal.Parse(Datos["PorcentajeRgoPortes"]) },
                    TaxCategory = new TaxCategoryType
                    {
                        TaxScheme = new TaxSchemeType
                        {
                            ID = new IDType { Value = Datos["CodigoRecargo"] },
                            Name = new NameType1 { Value = Datos["CodigoRecargo"] },
                            TaxTypeCode = new TaxTypeCodeType { Value = Datos["CodigoRecargo"] }
                        }
                    }
                };

                // Descuento por pronto pago
                Oferta.AllowanceCharge[2] = new AllowanceChargeType
                {
                    ChargeIndicator = new ChargeIndicatorType
                    {
                        Value = false
                    }
                };

                // ChargeIndicator false marks slots 2, 4, 5 and 6 as allowances; slots 0, 1 and 3
                // are marked true as charges.
                Oferta.AllowanceCharge[2].AllowanceChargeReason = new AllowanceChargeReasonType[1];
                Oferta.AllowanceCharge[2].AllowanceChargeReason[0] = new AllowanceChargeReasonType
                {
                    Value = "DtoPPago"
                };

                // The factor is the raw header value, with no division applied. Only the
                // line-level discount amounts below are computed by dividing a percentage by 100.
                Oferta.AllowanceCharge[2].MultiplierFactorNumeric = new MultiplierFactorNumericType
                {
                    Value = decimal.Parse(Datos["DtoPPago"])
                };

                // The discount amount is taken as given from ImporteDtoPPago and is not derived
                // from the factor.
                Oferta.AllowanceCharge[2].Amount = new AmountType2
                {
                    Value = decimal.Parse(Datos["ImporteDtoPPago"]),
                    currencyID = Datos["MONEDA_Abreviatura"]
                };

                // Recargo por financiación
                Oferta.AllowanceCharge[3] = new AllowanceChargeType
                {
                    ChargeIndicator = new ChargeIndicatorType
                    {
                        Value = true
                    }
                };

                Oferta.AllowanceCharge[3].AllowanceChargeReason = new AllowanceChargeReasonType[1];
                Oferta.AllowanceCharge[3].AllowanceChargeReason[0] = new AllowanceChargeReasonType
                {
                    Value = "RgoFinanciacion"
                };

                // Financing surcharge: factor and amount from RgoFinanciacion and
                // ImporteRgoFinanciacion.
                Oferta.AllowanceCharge[3].MultiplierFactorNumeric = new MultiplierFactorNumericType
                {
                    Value = decimal.Parse(Datos["RgoFinanciacion"])
                };

                Oferta.AllowanceCharge[3].Amount = new AmountType2
                {
                    Value = decimal.Parse(Datos["ImporteRgoFinanciacion"]),
                    currencyID = Datos["MONEDA_Abreviatura"]
                };

                // Descuento comercial
                Oferta.AllowanceCharge[4] = new AllowanceChargeType
                {
                    ChargeIndicator = new ChargeIndicatorType
                    {
                        Value = false
                    }
                };

                Oferta.AllowanceCharge[4].AllowanceChargeReason = new AllowanceChargeReasonType[1];
                Oferta.AllowanceCharge[4].AllowanceChargeReason[0] = new AllowanceChargeReasonType
                {
                    Value = "DtoComercial"
                };

                // Commercial discount: factor and amount from DtoComercial and
                // ImporteDtoComercial.
                Oferta.AllowanceCharge[4].MultiplierFactorNumeric = new MultiplierFactorNumericType
                {
                    Value = decimal.Parse(Datos["DtoComercial"])
                };

                Oferta.AllowanceCharge[4].Amount = new AmountType2
                {
                    Value = decimal.Parse(Datos["ImporteDtoComercial"]),
                    currencyID = Datos["MONEDA_Abreviatura"]
                };

                // Descuento Especial
                Oferta.AllowanceCharge[5] = new AllowanceChargeType
                {
                    ChargeIndicator = new ChargeIndicatorType
                    {
                        Value = false
                    }
                };

                Oferta.AllowanceCharge[5].AllowanceChargeReason = new AllowanceChargeReasonType[1];
                Oferta.AllowanceCharge[5].AllowanceChargeReason[0] = new AllowanceChargeReasonType
                {
                    Value = "DtoEspecial"
                };

                // Special discount: factor and amount from DtoEspecial and ImporteDtoEspecial.
                Oferta.AllowanceCharge[5].MultiplierFactorNumeric = new MultiplierFactorNumericType
                {
                    Value = decimal.Parse(Datos["DtoEspecial"])
                };

                Oferta.AllowanceCharge[5].Amount = new AmountType2
                {
                    Value = decimal.Parse(Datos["ImporteDtoEspecial"]),
                    currencyID = Datos["MONEDA_Abreviatura"]
                };

                // Fletes
                Oferta.AllowanceCharge[6] = new AllowanceChargeType
                {
                    ChargeIndicator = new ChargeIndicatorType
                    {
                        Value = false
                    }
                };

                Oferta.AllowanceCharge[6].AllowanceChargeReason = new AllowanceChargeReasonType[1];
                Oferta.AllowanceCharge[6].AllowanceChargeReason[0] = new AllowanceChargeReasonType
                {
                    Value = "Fletes"
                };

                // Fletes carries only an amount, with no factor, base or tax. The importer reads
                // it back into the Fletes key itself.
                Oferta.AllowanceCharge[6].Amount = new AmountType2
                {
                    Value = decimal.Parse(Datos["Fletes"]),
                    currencyID = Datos["MONEDA_Abreviatura"]
                };

                ///////////////////////////////////////////////////////////////////////////////////////////////////////

                ///////////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos de impuesto
                Oferta.TaxTotal = new TaxTotalType[1];
                // The document-level tax total is a single amount from Impuestos, with no
                // subtotals.
                Oferta.TaxTotal[0] = new TaxTotalType
                {
                    TaxAmount = new TaxAmountType
                    {
                        Value = decimal.Parse(Datos["Impuestos"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    }
                };
                ///////////////////////////////////////////////////////////////////////////////////////////////////////

                ///////////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos de precio/oferta
                Oferta.QuotedMonetaryTotal = new MonetaryTotalType
                {
                    LineExtensionAmount = new LineExtensionAmountType
                    {
                        Value = decimal.Parse(Datos["SubTotal"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    },
                    TaxExclusiveAmount = new TaxExclusiveAmountType
                    {
                        Value = decimal.Parse(Datos["BaseImponible"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    },
                    PayableAmount = new PayableAmountType
                    {
                        Value = decimal.Parse(Datos["TotalOferta"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    }
                };
                ///////////////////////////////////////////////////////////////////////////////////////////////////////
                
                var Lineas = DatosLineas.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();

                // The array is sized from the non-empty lines actually present in DatosLineas.
                Oferta.QuotationLine = new QuotationLineType[Lineas.Count];

                for (int i = 0; i < Lineas.Count; i++)
                {
                    // Splits on the middle-dot character, dropping empty pieces, so a trailing '·'
                    // is harmless. As in the header, a value is cut at its second '='.
                    var parts = Lineas[i].Split("·".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    // Each line needs Linea, Cantidad, Importe, PorcentajeIVA, PorcentajeRgo,
                    // Precio, Dto1 to Dto3, CLIEARTI_CodigoAlternativo, CodigoArticulo,
                    // FechaEntrega, Descripcion, DescripcionAmpliada and Version. A missing key
                    // aborts the whole document.
                    var dict = parts.Select(part => part.Split('=')).ToDictionary(split => split[0], split => split[1]);

                    QuotationLineType oLinea = new QuotationLineType
                    {
                        ID = new IDType { Value = dict["Linea"] }
                    };

                    ///////////////////////////////////////////////////////////////////////////////////////////////
                    // Datos de Documentos Adjuntos
                    if (!string.IsNullOrEmpty(DocumentosAdjuntos))
                    {
                        List<DocumentReferenceType> lDocumentosAdjuntos = new List<DocumentReferenceType>();
                        int IndiceDoc = 1;

                        foreach (var DocAdjunto in DocumentosAdjuntos.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList())
                        {
                            if (DocAdjunto.Split(';')[0] == Datos["NumeroOferta"] + "|" + dict["Linea"])
                            {
                                DocumentReferenceType oDocumentosAdjuntos = new DocumentReferenceType
                                {
                                    ID = new IDType { Value = IndiceDoc.ToString() }
                                };

                                oDocumentosAdjuntos.Attachment = new AttachmentType();
                                oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType();
                                oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.mimeCode = "application/octet-stream";
                                oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.filename = System.IO.Path.GetFileName(DocAdjunto.Split(';')[1]);
                                oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.Value = File.ReadAllBytes(DocAdjunto.Split(';')[1]);

                                lDocumentosAdjuntos.Add(oDocumentosAdjuntos);
                                IndiceDoc++;
                            }
                        }

                        // As at header level, this can be an empty array when the attachment text
                        // is non-empty but nothing belongs to this line.
                        oLinea.DocumentReference = lDocumentosAdjuntos.ToArray();
                    }
                    ///////////////////////////////////////////////////////////////////////////////////////////////

                    oLinea.Quantity = new QuantityType2 { Value = decimal.Parse(dict["Cantidad"]) };

                    oLinea.LineExtensionAmount = new LineExtensionAmountType
                    {
                        Value = decimal.Parse(dict["Importe"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    };

                    // Tax amounts are computed from Importe, not from the discounted gross. For
                    // example, Importe 100 with PorcentajeIVA 21 and PorcentajeRgo 5.2 gives 21
                    // and 5.2, for a line tax total of 26.2.
                    decimal decImporteIVA = (decimal.Parse(dict["Importe"]) * (decimal.Parse(dict["PorcentajeIVA"]) / 100));
                    decimal decImporteRgo = (decimal.Parse(dict["Importe"]) * (decimal.Parse(dict["PorcentajeRgo"]) / 100));

                    // Gross is Cantidad times Precio; Dto1 is a percentage of that gross. For
                    // example, 2 × 50 = 100 and Dto1 10 gives 10.
                    decimal decImporteBruto = decimal.Parse(dict["Cantidad"]) * decimal.Parse(dict["Precio"]);
                    decimal decImporteDto1 = decImporteBruto * (decimal.Parse(dict["Dto1"]) / 100);

                    // Without cascading, Dto2 and Dto3 are also percentages of the same gross.
                    // With Dto2 5 and Dto3 2 on a gross of 100, they give 5 and 2, each with base
                    // 100.
                    decimal decImporteDto2 = decimal.Parse(dict["Cantidad"]) * decimal.Parse(dict["Precio"]);
                    decimal decImporteDto2Real = decImporteDto2 * (decimal.Parse(dict["Dto2"]) / 100);

                    decimal decImporteDto3 = decimal.Parse(dict["Cantidad"]) * decimal.Parse(dict["Precio"]);
                    decimal decImporteDto3Real = decImporteDto3 * (decimal.Parse(dict["Dto3"]) / 100);

                    // Only the exact text "SI" turns on cascading; each later discount then
                    // applies to what remains. Same example: the Dto2 base is 100 − 10 = 90,
                    // giving 4.5. The Dto3 base is 100 − 4.5 − 10 = 85.5, giving 1.71.
                    if (DtosCascadaVenta == "SI")
                    {
                        decImporteDto2 = decimal.Parse(dict["Cantidad"]) * decimal.Parse(dict["Precio"]) - decImporteDto1;
                        decImporteDto2Real = decImporteDto2 * (decimal.Parse(dict["Dto2"]) / 100);

                        decImporteDto3 = decimal.Parse(dict["Cantidad"]) * decimal.Parse(dict["Precio"]) - decImporteDto2Real - decImporteDto1;
                        decImporteDto3Real = decImporteDto3 * (decimal.Parse(dict["Dto3"]) / 100);
                    }

                    // The same IVA-plus-Rgo sum is written here, on the line item and in the line
                    // item's tax total.
                    oLinea.TotalTaxAmount = new TotalTaxAmountType
                    {
                        Value = decImporteIVA + decImporteRgo,
                        currencyID = Datos["MONEDA_Abreviatura"]
                    };

                    oLinea.LineItem = new LineItemType();
                    // The item ID receives the other party's code and SalesOrderID our own, and
                    // each importer reads them back swapped. A request's ID=CodigoArticulo arrives
                    // as CLIEARTI_CodigoAlternativo, which this quotation writes back as its ID.
                    // The quotation importer then returns that ID as CodigoArticulo and
                    // SalesOrderID as PROVARTI_CodigoAlternativo.
                    oLinea.LineItem.ID = new IDType { Value = dict["CLIEARTI_CodigoAlternativo"] };    // Su Referencia
                    oLinea.LineItem.SalesOrderID = new SalesOrderIDType { Value = dict["CodigoArticulo"] };    // Nuestra Referencia

                    // No unitCode is set on quotation quantities, so the importer returns an empty
                    // UnidadMedida for them.
                    oLinea.LineItem.Quantity = new QuantityType2 { Value = decimal.Parse(dict["Cantidad"]) };

                    oLinea.LineItem.LineExtensionAmount = new LineExtensionAmountType
                    {
                        Value = decimal.Parse(dict["Importe"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    };

                    oLinea.LineItem.TotalTaxAmount = new TotalTaxAmountType
                    {
                        Value = decImporteIVA + decImporteRgo,
                        currencyID = Datos["MONEDA_Abreviatura"]
                    };

                    // A single delivery entry holding only the latest delivery date from
                    // FechaEntrega.
                    oLinea.LineItem.Delivery = new DeliveryType[1];
                    oLinea.LineItem.Delivery[0] = new DeliveryType
                    {
                        LatestDeliveryDate = new LatestDeliveryDateType { Value = DateTime.Parse(dict["FechaEntrega"]) }
                    };

                    // Three line discount slots, Dto1 to Dto3 in that order, all marked as
                    // allowances. The importer matches them by their reason text.
                    oLinea.LineItem.AllowanceCharge = new AllowanceChargeType[3];

                    // Dto1
                    oLinea.LineItem.AllowanceCharge[0] = new AllowanceChargeType
                    {
                        ChargeIndicator = new ChargeIndicatorType
                        {
                            Value = false
                        }
                    };

                    oLinea.LineItem.AllowanceCharge[0].AllowanceChargeReason = new AllowanceChargeReasonType[1];
                    oLinea.LineItem.AllowanceCharge[0].AllowanceChargeReason[0] = new AllowanceChargeReasonType
                    {
                        Value = "Dto1"
                    };

                    // The factor holds the percentage as given, while Amount below holds the money
                    // value computed above.
                    oLinea.LineItem.AllowanceCharge[0].MultiplierFactorNumeric = new MultiplierFactorNumericType
                    {
                        Value = decimal.Parse(dict["Dto1"])
                    };

                    oLinea.LineItem.AllowanceCharge[0].Amount = new AmountType2
                    {
                        Value = decImporteDto1,
                        currencyID = Datos["MONEDA_Abreviatura"]
                    };

                    // The Dto1 base is always the gross Cantidad × Precio.
                    oLinea.LineItem.AllowanceCharge[0].BaseAmount = new BaseAmountType
                    {
                        Value = decImporteBruto,
                        currencyID = Datos["MONEDA_Abreviatura"]
                    };

                    // Dto2
                    oLinea.LineItem.AllowanceCharge[1] = new AllowanceChargeType
                    {
                        ChargeIndicator = new ChargeIndicatorType
                        {
                            Value = false
                        }
                    };

                    oLinea.LineItem.AllowanceCharge[1].AllowanceChargeReason = new AllowanceChargeReasonType[1];
                    oLinea.LineItem.AllowanceCharge[1].AllowanceChargeReason[0] = new AllowanceChargeReasonType
                    {
                        Value = "Dto2"
                    };

                    oLinea.LineItem.AllowanceCharge[1].MultiplierFactorNumeric = new MultiplierFactorNumericType
                    {
                        Value = decimal.Parse(dict["Dto2"])
                    };

                    oLinea.LineItem.AllowanceCharge[1].Amount = new AmountType2
                    {
                        Value = decImporteDto2Real,
                        currencyID = Datos["MONEDA_Abreviatura"]
                    };

                    // The Dto2 base is the gross without cascading and the gross minus Dto1 with
                    // it, per the branch above.
                    oLinea.LineItem.AllowanceCharge[1].BaseAmount = new BaseAmountType
                    {
                        Value = decImporteDto2,
                        currencyID = Datos["MONEDA_Abreviatura"]
                    };

                    // Dto3

                    oLinea.LineItem.AllowanceCharge[2] = new AllowanceChargeType
                    {
                        ChargeIndicator = new ChargeIndicatorType
                        {
                            Value = false
                        }
                    };

                    oLinea.LineItem.AllowanceCharge[2].AllowanceChargeReason = new AllowanceChargeReasonType[1];
                    oLinea.LineItem.AllowanceCharge[2].AllowanceChargeReason[0] = new AllowanceChargeReasonType
                    {
                        Value = "Dto3"
                    };

                    oLinea.LineItem.AllowanceCharge[2].MultiplierFactorNumeric = new MultiplierFactorNumericType
                    {
                        Value = decimal.Parse(dict["Dto3"])
                    };

                    oLinea.LineItem.AllowanceCharge[2].Amount = new AmountType2
                    {
                        Value = decImporteDto3Real,
                        currencyID = Datos["MONEDA_Abreviatura"]
                    };

                    // The Dto3 base is the gross, or the gross minus Dto1 and Dto2 when cascading.
                    oLinea.LineItem.AllowanceCharge[2].BaseAmount = new BaseAmountType
                    {
                        Value = decImporteDto3,
                        currencyID = Datos["MONEDA_Abreviatura"]
                    };

                    // The unit price from Precio, in the offer currency.
                    oLinea.LineItem.Price = new PriceType();
                    oLinea.LineItem.Price.PriceAmount = new PriceAmountType
                    {
                        Value = decimal.Parse(dict["Precio"]),
                        currencyID = Datos["MONEDA_Abreviatura"]
                    };

                    // Item texts: DescripcionAmpliada as the description, Descripcion as the name
                    // and Version as the model name. No PackQuantity is written, so the quotation
                    // importer returns Cantidad2 "0".
                    oLinea.LineItem.Item = new ItemType();
                    oLinea.LineItem.Item.Description = new DescriptionType[1];
                    oLinea.LineItem.Item.Description[0] = new DescriptionType { Value = dict["DescripcionAmpliada"] };
                    oLinea.LineItem.Item.Name = new NameType1 { Value = dict["Descripcion"] };

                    oLinea.LineItem.Item.ModelName = new ModelNameType[1];
                    oLinea.LineItem.Item.ModelName[0] = new ModelNameType { Value = dict["Version"] };

                    // The line tax total has two subtotals in the same order as the header
                    // charges: [0] IVA under CodigoImpuesto, [1] Rgo under CodigoRecargo.
                    oLinea.LineItem.TaxTotal = new TaxTotalType[1];
                    oLinea.LineItem.TaxTotal[0] = new TaxTotalType
                    {
                        TaxAmount = new TaxAmountType
                        {
                            Value = decImporteIVA + decImporteRgo,
                            currencyID = Datos["MONEDA_Abreviatura"]
                        }
                    };

                    oLinea.LineItem.TaxTotal[0].TaxSubtotal = new TaxSubtotalType[2];
                    oLinea.LineItem.TaxTotal[0].TaxSubtotal[0] = new TaxSubtotalType
                    {
                        TaxAmount = new TaxAmountType
                        {
                            Value = decImporteIVA,
                            currencyID = Datos["MONEDA_Abreviatura"]
                        },
                        Percent = new PercentType1 { Value = decimal.Parse(dict["PorcentajeIVA"]) },
                        TaxCategory = new TaxCategoryType
                        {
                            TaxScheme = new TaxSchemeType
                            {
                                ID = new IDType { Value = Datos["CodigoImpuesto"] },
                                Name = new NameType1 { Value = Datos["CodigoImpuesto"] },
                                TaxTypeCode = new TaxTypeCodeType { Value = Datos["CodigoImpuesto"] }
                            }
                        }
                    };
                    oLinea.LineItem.TaxTotal[0].TaxSubtotal[1] = new TaxSubtotalType
                    {
                        TaxAmount = new TaxAmountType
                        {
                            Value = decImporteRgo,
                            currencyID = Datos["MONEDA_Abreviatura"]
                        },
                        Percent = new PercentType1 { Value = decimal.Parse(dict["PorcentajeRgo"]) },
                        TaxCategory = new TaxCategoryType
                        {
                            TaxScheme = new TaxSchemeType
                            {
                                ID = new IDType { Value = Datos["CodigoRecargo"] },
                                Name = new NameType1 { Value = Datos["CodigoRecargo"] },
                                TaxTypeCode = new TaxTypeCodeType { Value = Datos["CodigoRecargo"] }
                            }
                        }
                    };

                    Oferta.QuotationLine[i] = oLinea;
                }

                // Serializar Documento UBL
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // Maps the UBL basic and aggregate component namespaces to the cbc and cac
                // prefixes in the written XML.
                ns.Add("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                ns.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");

                // Creates or overwrites the file in ISO-8859-15. When XmlWriter writes to a
                // TextWriter, the declaration follows the writer's encoding, so both are set to
                // the same value.
                using (StreamWriter wr = new StreamWriter(Path, false, Encoding.GetEncoding("ISO-8859-15")))
                {
                    // CloseOutput false leaves the StreamWriter to its own using block. The
                    // XmlWriter is disposed first and flushes into it, and then the StreamWriter
                    // flushes to disk.
                    XmlWriterSettings xws = new XmlWriterSettings()
                    {
                        CloseOutput = false,
                        Encoding = Encoding.GetEncoding("ISO-8859-15"),
                        OmitXmlDeclaration = false,
                        Indent = true
                    };

                    using (XmlWriter wrt = XmlWriter.Create(wr, xws))
                    {
                        // A serializer for the Quotation type, whose element names and namespaces
                        // decide the XML produced.
                        XmlSerializer xs = new XmlSerializer(typeof(QuotationType));
                        xs.Serialize(wrt, Oferta, ns);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as a missing key, a bad number or date, an unreadable
                // attachment or a write error, becomes "Error: message stack". A partly written
                // file may remain.
                Correcto = "Error: " + ex.Message + " " + ex.StackTrace;
            }
            
            return Correcto;
        }

        /// <summary>
        /// Reads a UBL Quotation file and turns it back into flat text: header Key=Value lines in
        /// DatosCabecera, '·'-joined line records in DatosLineas, and "owner;path" entries in
        /// DocumentosAdjuntos. Embedded attachments are written as files beside the XML. Seller
        /// data go under unprefixed keys and buyer data under DESTINATARIO_ keys. Missing elements
        /// give "", "0" or a fallback date string. It returns "" or "Error: ...".
        /// </summary>
        public String ImportarDocumentoOfertaUBL(string Path, out string DatosCabecera, out string DatosLineas, out string DocumentosAdjuntos)
        {
            String Correcto = "";
            // All out parameters are set first so they are defined even if an exception follows.
            // Attachment files and DocumentosAdjuntos entries written before a failure are kept.
            DatosCabecera = "";
            DatosLineas = "";
            DocumentosAdjuntos = "";

            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(QuotationType));
                // Read whole, so the file is not left open when deserializing throws.
                MemoryStream wr = new MemoryStream(File.ReadAllBytes(Path));
                // The root element must match the Quotation type; otherwise Deserialize throws,
                // and the method returns an error with all outputs still empty.
                var Oferta = (QuotationType)xs.Deserialize(wr);
                wr.Close();

                // Sacando Documentos Adjuntos
                if (Oferta.AdditionalDocumentReference != null)
                {
                    // Each embedded header attachment is written to the XML file's folder as offer
                    // ID + attachment ID + "-" + stored file name. For example, OF1, 1 and
                    // plano.pdf give "OF11-plano.pdf". GetFileName drops any folder part hidden in
                    // that combined text.
                    foreach (var AdDoc in Oferta.AdditionalDocumentReference)
                    {
                        if (AdDoc.Attachment != null)
                        {
                            if (AdDoc.Attachment.EmbeddedDocumentBinaryObject != null)
                            {
                                var filename = System.IO.Path.GetDirectoryName(Path) + "\\" + System.IO.Path.GetFileName(Oferta.ID.Value + AdDoc.ID.Value + "-" + AdDoc.Attachment.EmbeddedDocumentBinaryObject.filename);
                                // An existing file with that name is neither overwritten nor
                                // listed, so importing the same file twice lists no attachments
                                // the second time.
                                if (!File.Exists(filename))
                                {
                                    // Uses the same "owner;path" form that the generators read,
                                    // with the offer ID as owner.
                                    DocumentosAdjuntos += Oferta.ID.Value + ";" + filename + Environment.NewLine;
                                    File.WriteAllBytes(filename, AdDoc.Attachment.EmbeddedDocumentBinaryObject.Value);
                                }
                            }
                        }
                    }
                }

                // Datos de cabecera
                Dictionary<string, string> OfertaCab = new Dictionary<string, string>();

                // The offer ID is read without a null check, so a document without an ID fails the
                // whole import.
                OfertaCab.Add("NumeroOferta", Oferta.ID.Value);
                // A missing date becomes the fixed fallback text "30/12/1899". The next line also
                // replaces "01/01/0001", which is how a default DateTime prints in a day-first
                // culture.
                OfertaCab.Add("FechaOferta", (Oferta.IssueDate != null) ? Oferta.IssueDate.Value.ToShortDateString() : "30/12/1899");
                if (OfertaCab["FechaOferta"] == "01/01/0001") OfertaCab["FechaOferta"] = "30/12/1899";
                OfertaCab.Add("FechaValidez", (Oferta.ValidityPeriod != null) ? (Oferta.ValidityPeriod.EndDate != null) ? Oferta.ValidityPeriod.EndDate.Value.ToShortDateString() : "30/12/1899" : "30/12/1899");
                if (OfertaCab["FechaValidez"] == "01/01/0001") OfertaCab["FechaValidez"] = "30/12/1899";
                // Only the first note is kept.
                OfertaCab.Add("Observaciones", (Oferta.Note != null) ? Oferta.Note[0].Value : "");
                // Counted from the lines present, not read from LineCountNumeric.
                OfertaCab.Add("CantidadLineas", (Oferta.QuotationLine != null) ? Oferta.QuotationLine.Count().ToString() : "0");
                OfertaCab.Add("PlazoEntrega", (Oferta.ValidityPeriod != null) ? (Oferta.ValidityPeriod.Description != null) ? Oferta.ValidityPeriod.Description[0].Value : "" : "");
                
                OfertaCab.Add("SuReferencia", (Oferta.RequestForQuotationDocumentReference != null) ? (Oferta.RequestForQuotationDocumentReference.ID != null) ? Oferta.RequestForQuotationDocumentReference.ID.Value : "" : "");
                OfertaCab.Add("FechaSolicitud", (Oferta.RequestForQuotationDocumentReference != null) ? (Oferta.RequestForQuotationDocumentReference.IssueDate != null) ? Oferta.RequestForQuotationDocumentReference.IssueDate.Value.ToShortDateString() : "30/12/1899" : "30/12/1899");
                if (OfertaCab["FechaSolicitud"] == "01/01/0001") OfertaCab["FechaSolicitud"] = "30/12/1899";
                
                if (Oferta.SellerSupplierParty != null)
                {
                    // The seller's account ID is returned as CodigoProveedor.
                    OfertaCab.Add("CodigoProveedor", (Oferta.SellerSupplierParty.CustomerAssignedAccountID != null) ? Oferta.SellerSupplierParty.CustomerAssignedAccountID.Value : "");

                    if (Oferta.SellerSupplierParty.Party != null)
                    {
                        var Proveedor = Oferta.SellerSupplierParty.Party;
                        // Only the first PartyName is read, and a PartyName without a Name element
                        // throws.
                        OfertaCab.Add("RazonSocial", (Proveedor.PartyName != null) ? Proveedor.PartyName[0].Name.Value : "");
                        OfertaCab.Add("Poblacion", (Proveedor.PostalAddress != null) ? (Proveedor.PostalAddress.CityName != null) ? Proveedor.PostalAddress.CityName.Value : "" : "");
                        OfertaCab.Add("CodigoPostal", (Proveedor.PostalAddress != null) ? (Proveedor.PostalAddress.PostalZone != null) ? Proveedor.PostalAddress.PostalZone.Value : "" : "");
                        OfertaCab.Add("Provincia", (Proveedor.PostalAddress != null) ? (Proveedor.PostalAddress.CountrySubentity != null) ? Proveedor.PostalAddress.CountrySubentity.Value : "" : "");
                        OfertaCab.Add("Direccion", (Proveedor.PostalAddress != null) ? (Proveedor.PostalAddress.AddressLine != null) ? Proveedor.PostalAddress.AddressLine[0].Line.Value : "" : "");
                        OfertaCab.Add("Pais", (Proveedor.PostalAddress != null) ? (Proveedor.PostalAddress.Country != null) ? (Proveedor.PostalAddress.Country.Name != null) ? Proveedor.PostalAddress.Country.Name.Value : "" : "" : "");
                        // When the party name is empty, RazonSocial falls back to the legal
                        // registration name.
                        if (OfertaCab["RazonSocial"] == "") OfertaCab["RazonSocial"] = (Proveedor.PartyLegalEntity != null) ? (Proveedor.PartyLegalEntity[0].RegistrationName != null) ? Proveedor.PartyLegalEntity[0].RegistrationName.Value : "" : "";
                        OfertaCab.Add("CIF", (Proveedor.PartyLegalEntity != null) ? (Proveedor.PartyLegalEntity[0].CompanyID != null) ? Proveedor.PartyLegalEntity[0].CompanyID.Value : "" : "");
                        OfertaCab.Add("PersonaContacto", (Proveedor.Contact != null) ? (Proveedor.Contact.Name != null) ? Proveedor.Contact.Name.Value : "" : "");
                    }
                }

                if (Oferta.BuyerCustomerParty != null)
                {
                    OfertaCab.Add("DESTINATARIO_CodigoCliente", (Oferta.BuyerCustomerParty.SupplierAssignedAccountID != null) ? Oferta.BuyerCustomerParty.SupplierAssignedAccountID.Value : "");

                    if (Oferta.BuyerCustomerParty.Party != null)
                    {
                        var ClienteDestino = Oferta.BuyerCustomerParty.Party;
                        if (OfertaCab["DESTINATARIO_CodigoCliente"] == "") OfertaCab["DESTINATARIO_CodigoCliente"] = (ClienteDestino.PartyIdentification != null) ? ClienteDestino.PartyIdentification[0].ID.Value : "";
                        // The remaining buyer fields all take a DESTINATARIO_ prefix, including
                        // the legal name and the CIF.
                        OfertaCab.Add("DESTINATARIO_Nombre", (ClienteDestino.PartyName != null) ? ClienteDestino.PartyName[0].Name.Value : "");
                        OfertaCab.Add("DESTINATARIO_Poblacion", (ClienteDestino.PostalAddress != null) ? (ClienteDestino.PostalAddress.CityName != null) ? ClienteDestino.PostalAddress.CityName.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_CodigoPostal", (ClienteDestino.PostalAddress != null) ? (ClienteDestino.PostalAddress.PostalZone != null) ? ClienteDestino.PostalAddress.PostalZone.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_Provincia", (ClienteDestino.PostalAddress != null) ? (ClienteDestino.PostalAddress.CountrySubentity != null) ? ClienteDestino.PostalAddress.CountrySubentity.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_Direccion", (ClienteDestino.PostalAddress != null) ? (ClienteDestino.PostalAddress.AddressLine != null) ? ClienteDestino.PostalAddress.AddressLine[0].Line.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_Pais", (ClienteDestino.PostalAddress != null) ? (ClienteDestino.PostalAddress.Country != null) ? (ClienteDestino.PostalAddress.Country.Name != null) ? ClienteDestino.PostalAddress.Country.Name.Value : "" : "" : "");
                        OfertaCab.Add("DESTINATARIO_RazonSocial", (ClienteDestino.PartyLegalEntity != null) ? (ClienteDestino.PartyLegalEntity[0].RegistrationName != null) ? ClienteDestino.PartyLegalEntity[0].RegistrationName.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_CIF", (ClienteDestino.PartyLegalEntity != null) ? (ClienteDestino.PartyLegalEntity[0].CompanyID != null) ? ClienteDestino.PartyLegalEntity[0].CompanyID.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_PersonaContacto", (ClienteDestino.Contact != null) ? (ClienteDestino.Contact.Name != null) ? ClienteDestino.Contact.Name.Value : "" : "");
                    }
                }

                if (Oferta.Delivery != null)
                {
                    // Only the first delivery entry is read. Its address is returned under
                    // DIRRECEP_* keys, while the quotation generator reads DIRCCION_*.
                    var Envio = Oferta.Delivery[0];

                    OfertaCab.Add("CodigoDireccionEnvio", (Envio.ID != null) ? Envio.ID.Value : "");
                    OfertaCab.Add("DIRRECEP_Poblacion", (Envio.DeliveryAddress != null) ? (Envio.DeliveryAddress.CityName != null) ? Envio.DeliveryAddress.CityName.Value : "" : "");
                    OfertaCab.Add("DIRRECEP_CodigoPostal", (Envio.DeliveryAddress != null) ? (Envio.DeliveryAddress.PostalZone != null) ? Envio.DeliveryAddress.PostalZone.Value : "" : "");
                    OfertaCab.Add("DIRRECEP_Provincia", (Envio.DeliveryAddress != null) ? (Envio.DeliveryAddress.CountrySubentity != null) ? Envio.DeliveryAddress.CountrySubentity.Value : "" : "");
                    OfertaCab.Add("DIRRECEP_Direccion", (Envio.DeliveryAddress != null) ? (Envio.DeliveryAddress.AddressLine != null) ? Envio.DeliveryAddress.AddressLine[0].Line.Value : "" : "");
                    OfertaCab.Add("DIRRECEP_Pais", (Envio.DeliveryAddress != null) ? (Envio.DeliveryAddress.Country != null) ? (Envio.DeliveryAddress.Country.Name != null) ? Envio.DeliveryAddress.Country.Name.Value : "" : "" : "");

                    if (Envio.CarrierParty != null)
                    {
                        var Transportista = Envio.CarrierParty;

                        // Carrier fields use the same TRANSPRT_* keys the generators read.
                        OfertaCab.Add("CodigoTransporte", (Transportista.PartyIdentification != null) ? Transportista.PartyIdentification[0].ID.Value : "");
                        OfertaCab.Add("TRANSPRT_Nombre", (Transportista.PartyName != null) ? Transportista.PartyName[0].Name.Value : "");
                        OfertaCab.Add("TRANSPRT_Poblacion", (Transportista.PostalAddress != null) ? (Transportista.PostalAddress.CityName != null) ? Transportista.PostalAddress.CityName.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_CodigoPostal", (Transportista.PostalAddress != null) ? (Transportista.PostalAddress.PostalZone != null) ? Transportista.PostalAddress.PostalZone.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_Provincia", (Transportista.PostalAddress != null) ? (Transportista.PostalAddress.CountrySubentity != null) ? Transportista.PostalAddress.CountrySubentity.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_Direccion", (Transportista.PostalAddress != null) ? (Transportista.PostalAddress.AddressLine != null) ? Transportista.PostalAddress.AddressLine[0].Line.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_Pais", (Transportista.PostalAddress != null) ? (Transportista.PostalAddress.Country != null) ? (Transportista.PostalAddress.Country.Name != null) ? Transportista.PostalAddress.Country.Name.Value : "" : "" : "");
                        OfertaCab.Add("TRANSPRT_PersonaContacto", (Transportista.Contact != null) ? (Transportista.Contact.Name != null) ? Transportista.Contact.Name.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_Telefono", (Transportista.Contact != null) ? (Transportista.Contact.Telephone != null) ? Transportista.Contact.Telephone.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_FAX", (Transportista.Contact != null) ? (Transportista.Contact.Telefax != null) ? Transportista.Contact.Telefax.Value : "" : "");
                    }

                    if (Envio.Shipment != null)
                    {
                        var Envase = Envio.Shipment;

                        // Shipment numbers are printed with decimal.ToString in the current
                        // culture, and missing ones become "0".
                        OfertaCab.Add("TipoEmbalaje", (Envase.HandlingInstructions != null) ? Envase.HandlingInstructions[0].Value : "");
                        OfertaCab.Add("MarcasEmbalaje", (Envase.Information != null) ? Envase.Information[0].Value : "");
                        OfertaCab.Add("PesoBruto", (Envase.GrossWeightMeasure != null) ? Envase.GrossWeightMeasure.Value.ToString() : "0");
                        OfertaCab.Add("PesoNeto", (Envase.NetWeightMeasure != null) ? Envase.NetWeightMeasure.Value.ToString() : "0");
                        OfertaCab.Add("Volumen", (Envase.GrossVolumeMeasure != null) ? Envase.GrossVolumeMeasure.Value.ToString() : "0");
                        OfertaCab.Add("NumeroBultos", (Envase.TotalTransportHandlingUnitQuantity != null) ? Envase.TotalTransportHandlingUnitQuantity.Value.ToString() : "0");
                        OfertaCab.Add("Seguros", (Envase.InsuranceValueAmount != null) ? Envase.InsuranceValueAmount.Value.ToString() : "0");
                    }
                }

                // Returns the whole first special-terms text. For a file made by the quotation
                // generator, that is TipoPortes and Incoterms joined by a space.
                OfertaCab.Add("TipoPortes", (Oferta.DeliveryTerms != null) ? (Oferta.DeliveryTerms.SpecialTerms != null) ? Oferta.DeliveryTerms.SpecialTerms[0].Value : "" : "");

                OfertaCab.Add("CodigoFPago", (Oferta.PaymentMeans != null) ? (Oferta.PaymentMeans.PaymentMeansCode != null) ? Oferta.PaymentMeans.PaymentMeansCode.Value : "" : "");
                OfertaCab.Add("FPAGO_Descripcion", (Oferta.PaymentMeans != null) ? (Oferta.PaymentMeans.InstructionNote != null) ? Oferta.PaymentMeans.InstructionNote[0].Value : "" : "");

                // Factor keys start at "0" so the "== zero" tests below can parse them. The first
                // non-zero factor found for a reason wins.
                OfertaCab.Add("DtoPPago", "0");
                OfertaCab.Add("RgoFinanciacion", "0");
                OfertaCab.Add("DtoComercial", "0");
                OfertaCab.Add("DtoEspecial", "0");
                OfertaCab.Add("Fletes", "0");

                if (Oferta.AllowanceCharge != null)
                {
                    // Allowances are recognised by the text of their first reason, whatever their
                    // position.
                    for (int i = 0; i < Oferta.AllowanceCharge.Count(); i++)
                    {
                        var Recargo = Oferta.AllowanceCharge[i];

                        if (Recargo.AllowanceChargeReason[0].Value == "Portes")
                        {
                            // The amount keys are added, not assigned, so a second allowance with
                            // the same reason throws a duplicate-key error and the import fails.
                            OfertaCab.Add("ImportePortes_ConIVA", (Recargo.Amount != null) ? Recargo.Amount.Value.ToString() : "0");
                            OfertaCab.Add("ImportePortes", (Recargo.BaseAmount != null) ? Recargo.BaseAmount.Value.ToString() : "0");

                            if (Recargo.TaxTotal != null)
                            {
                                var Impuestos = Recargo.TaxTotal;
                                
                                // The combined tax and the first and second subtotals map back to
                                // the keys the generator read: IVA at index 0 and Rgo at index 1.
                                OfertaCab.Add("ImporteIVARgoPortes_Portes", (Impuestos.TaxAmount != null) ? Impuestos.TaxAmount.Value.ToString() : "0");
                                OfertaCab.Add("ImporteIVAPortes_Portes", (Impuestos.TaxSubtotal != null) ? (Impuestos.TaxSubtotal[0].TaxAmount != null) ? Impuestos.TaxSubtotal[0].TaxAmount.Value.ToString() : "0" : "0");
                                OfertaCab.Add("PorcentajeIVAPortes", (Impuestos.TaxSubtotal != null) ? (Impuestos.TaxSubtotal[0].Percent != null) ? Impuestos.TaxSubtotal[0].Percent.Value.ToString() : "0" : "0");
                                OfertaCab.Add("ImporteRgoPortes_Portes", (Impuestos.TaxSubtotal != null) ? (Impuestos.TaxSubtotal[1].TaxAmount != null) ? Impuestos.TaxSubtotal[1].TaxAmount.Value.ToString() : "0" : "0");
                                OfertaCab.Add("PorcentajeRgoPortes", (Impuestos.TaxSubtotal != null) ? (Impuestos.TaxSubtotal[1].Percent != null) ? Impuestos.TaxSubtotal[1].Percent.Value.ToString() : "0" : "0");
                            }
                        }

                        if (Recargo.AllowanceChargeReason[0].Value == "Embalajes")
                        {
                            OfertaCab.Add("ImporteEmbalajes_ConIVA", (Recargo.Amount != null) ? Recargo.Amount.Value.ToString() : "0");
                            OfertaCab.Add("ImporteEmbalaje", (Recargo.BaseAmount != null) ? Recargo.BaseAmount.Value.ToString() : "0");

                            if (Recargo.TaxTotal != null)
                            {
                                var Impuestos = Recargo.TaxTotal;

                                OfertaCab.Add("ImporteIVARgoPortes_Embalajes", (Impuestos.TaxAmount != null) ? Impuestos.TaxAmount.Value.ToString() : "0");
                                OfertaCab.Add("ImporteIVAPortes_Embalajes", (Impuestos.TaxSubtotal != null) ? (Impuestos.TaxSubtotal[0].TaxAmount != null) ? Impuestos.TaxSubtotal[0].TaxAmount.Value.ToString() : "0" : "0");
                                // The shared percentage keys are filled from packaging only when
                                // Portes left them at zero. The key must already exist from a
                                // Portes entry with taxes listed earlier, or this lookup throws.
                                if (decimal.Parse(OfertaCab["PorcentajeIVAPortes"]) == decimal.Zero) OfertaCab["PorcentajeIVAPortes"] = (Impuestos.TaxSubtotal != null) ? (Impuestos.TaxSubtotal[0].Percent != null) ? Impuestos.TaxSubtotal[0].Percent.Value.ToString() : "0" : "0";
                                OfertaCab.Add("ImporteRgoPortes_Embalajes", (Impuestos.TaxSubtotal != null) ? (Impuestos.TaxSubtotal[1].TaxAmount != null) ? Impuestos.TaxSubtotal[1].TaxAmount.Value.ToString() : "0" : "0");
                                if (decimal.Parse(OfertaCab["PorcentajeRgoPortes"]) == decimal.Zero) OfertaCab["PorcentajeRgoPortes"] = (Impuestos.TaxSubtotal != null) ? (Impuestos.TaxSubtotal[1].Percent != null) ? Impuestos.TaxSubtotal[1].Percent.Value.ToString() : "0" : "0";
                            }
                        }

                        // Also accepts the shorter reason "DtoPP" for the prompt-payment discount.
                        if ((Recargo.AllowanceChargeReason[0].Value == "DtoPPago") || (Recargo.AllowanceChargeReason[0].Value == "DtoPP"))
                        {
                            if (decimal.Parse(OfertaCab["DtoPPago"]) == decimal.Zero) OfertaCab["DtoPPago"] = (Recargo.MultiplierFactorNumeric != null) ? Recargo.MultiplierFactorNumeric.Value.ToString() : "0";
                            OfertaCab.Add("ImporteDtoPPago", (Recargo.Amount != null) ? Recargo.Amount.Value.ToString() : "0");
                        }

                        if (Recargo.AllowanceChargeReason[0].Value == "RgoFinanciacion")
                        {
                            if (decimal.Parse(OfertaCab["RgoFinanciacion"]) == decimal.Zero) OfertaCab["RgoFinanciacion"] = (Recargo.MultiplierFactorNumeric != null) ? Recargo.MultiplierFactorNumeric.Value.ToString() : "0";
                            OfertaCab.Add("ImporteRgoFinanciacion", (Recargo.Amount != null) ? Recargo.Amount.Value.ToString() : "0");
                        }

                        // Also accepts "Dto" as a commercial discount.
                        if ((Recargo.AllowanceChargeReason[0].Value == "DtoComercial") || (Recargo.AllowanceChargeReason[0].Value == "Dto"))
                        {
                            if (decimal.Parse(OfertaCab["DtoComercial"]) == decimal.Zero) OfertaCab["DtoComercial"] = (Recargo.MultiplierFactorNumeric != null) ? Recargo.MultiplierFactorNumeric.Value.ToString() : "0";
                            OfertaCab.Add("ImporteDtoComercial", (Recargo.Amount != null) ? Recargo.Amount.Value.ToString() : "0");
                        }

                        if (Recargo.AllowanceChargeReason[0].Value == "DtoEspecial")
                        {
                            if (decimal.Parse(OfertaCab["DtoEspecial"]) == decimal.Zero) OfertaCab["DtoEspecial"] = (Recargo.MultiplierFactorNumeric != null) ? Recargo.MultiplierFactorNumeric.Value.ToString() : "0";
                            OfertaCab.Add("ImporteDtoEspecial", (Recargo.Amount != null) ? Recargo.Amount.Value.ToString() : "0");
                        }

                        if (Recargo.AllowanceChargeReason[0].Value == "Fletes")
                        {
                            // For Fletes, the amount itself fills the Fletes key, because there is
                            // no separate factor.
                            if (decimal.Parse(OfertaCab["Fletes"]) == decimal.Zero) OfertaCab["Fletes"] = (Recargo.Amount != null) ? Recargo.Amount.Value.ToString() : "0";
                        }
                    }
                }

                // The Impuestos key, like SubTotal, BaseImponible and TotalOferta below, is absent
                // when the element is missing.
                if (Oferta.TaxTotal != null)
                {
                    OfertaCab.Add("Impuestos", (Oferta.TaxTotal[0].TaxAmount != null) ? Oferta.TaxTotal[0].TaxAmount.Value.ToString() : "0");
                }

                if (Oferta.QuotedMonetaryTotal != null)
                {
                    var TotalesOferta = Oferta.QuotedMonetaryTotal;

                    OfertaCab.Add("SubTotal", (TotalesOferta.LineExtensionAmount != null) ? TotalesOferta.LineExtensionAmount.Value.ToString() : "0");
                    OfertaCab.Add("BaseImponible", (TotalesOferta.TaxExclusiveAmount != null) ? TotalesOferta.TaxExclusiveAmount.Value.ToString() : "0");
                    OfertaCab.Add("TotalOferta", (TotalesOferta.PayableAmount != null) ? TotalesOferta.PayableAmount.Value.ToString() : "0");
                }

                // Header pairs are joined with Environment.NewLine and no trailing newline, which
                // is the form the generators split back into a dictionary.
                DatosCabecera = String.Join(Environment.NewLine, OfertaCab.Select(kv => kv.Key + "=" + kv.Value).ToArray());
                
                // Datos de lineas
                DatosLineas = "";

                // Lines are exported in document order, one '·'-joined record each.
                if (Oferta.QuotationLine != null)
                {
                    for (int i = 0; i < Oferta.QuotationLine.Count(); i++)
                    {
                        var LineaOferta = Oferta.QuotationLine[i];

                        if (LineaOferta.DocumentReference != null)
                        {
                            int IndiceDoc = 0;

                            foreach (var AdDoc in LineaOferta.DocumentReference)
                            {
                                if (AdDoc.Attachment != null)
                                {
                                    if (AdDoc.Attachment.EmbeddedDocumentBinaryObject != null)
                                    {
                                        var filename = System.IO.Path.GetDirectoryName(Path) + "\\" + System.IO.Path.GetFileName(IndiceDoc.ToString() + Oferta.ID.Value + LineaOferta.ID.Value + AdDoc.ID.Value + "-" + AdDoc.Attachment.EmbeddedDocumentBinaryObject.filename);
                                        if (!File.Exists(filename))
                                        {
                                            // The owner "OF1|2" matches the generators'
                                            // line-attachment form "NumeroOferta|Linea".
                                            DocumentosAdjuntos += Oferta.ID.Value + "|" + LineaOferta.ID.Value + ";" + filename + Environment.NewLine;
                                            File.WriteAllBytes(filename, AdDoc.Attachment.EmbeddedDocumentBinaryObject.Value);
                                        }
                                    }
                                }

                                IndiceDoc++;
                            }
                        }

                        Dictionary<string, string> OfertaLin = new Dictionary<string, string>();

                        OfertaLin.Add("Linea", LineaOferta.ID.Value);
                        // Quantity, amount and tax are read from the quotation line first. The
                        // values below replace them from the line item only when the line gave
                        // zero.
                        OfertaLin.Add("Cantidad", (LineaOferta.Quantity != null) ? LineaOferta.Quantity.Value.ToString() : "0");
                        OfertaLin.Add("Importe", (LineaOferta.LineExtensionAmount != null) ? LineaOferta.LineExtensionAmount.Value.ToString() : "0");
                        OfertaLin.Add("Impuestos", (LineaOferta.TotalTaxAmount != null) ? LineaOferta.TotalTaxAmount.Value.ToString() : "0");

                        if (LineaOferta.LineItem != null)
                        {
                            var SubLineaOferta = LineaOferta.LineItem;
                            
                            // Swapped codes, as written by the generator: SalesOrderID comes back
                            // as PROVARTI_CodigoAlternativo and the item ID as CodigoArticulo.
                            OfertaLin.Add("PROVARTI_CodigoAlternativo", (SubLineaOferta.SalesOrderID != null) ? SubLineaOferta.SalesOrderID.Value : "");
                            OfertaLin.Add("CodigoArticulo", (SubLineaOferta.ID != null) ? SubLineaOferta.ID.Value : "");
                            
                            if (decimal.Parse(OfertaLin["Cantidad"]) == decimal.Zero) OfertaLin["Cantidad"] = (SubLineaOferta.Quantity != null) ? SubLineaOferta.Quantity.Value.ToString() : "0";
                            // A quantity without a unitCode gives an empty UnidadMedida.
                            OfertaLin.Add("UnidadMedida", (SubLineaOferta.Quantity != null) ? ((SubLineaOferta.Quantity.unitCode != null) ? SubLineaOferta.Quantity.unitCode : "") : "");

                            if (decimal.Parse(OfertaLin["Importe"]) == decimal.Zero) OfertaLin["Importe"] = (SubLineaOferta.LineExtensionAmount != null) ? SubLineaOferta.LineExtensionAmount.Value.ToString() : "0";
                            if (decimal.Parse(OfertaLin["Impuestos"]) == decimal.Zero) OfertaLin["Impuestos"] = (SubLineaOferta.TotalTaxAmount != null) ? SubLineaOferta.TotalTaxAmount.Value.ToString() : "0";
                            
                            // Same fallback-date handling as the header dates.
                            OfertaLin.Add("FechaEntrega", (SubLineaOferta.Delivery != null) ? (SubLineaOferta.Delivery[0].LatestDeliveryDate != null) ? SubLineaOferta.Delivery[0].LatestDeliveryDate.Value.ToShortDateString() : "30/12/1899" : "30/12/1899");
                            if (OfertaLin["FechaEntrega"] == "01/01/0001") OfertaLin["FechaEntrega"] = "30/12/1899";

                            // Defaults so the zero tests below can parse. The ImporteDtoN and
                            // BaseImponibleDtoN keys are added only for discounts actually
                            // present.
                            OfertaLin.Add("Dto1", "0");
                            OfertaLin.Add("Dto2", "0");
                            OfertaLin.Add("Dto3", "0");
                            // Discounts are matched by reason text Dto1, Dto2 or Dto3. A repeated
                            // reason throws a duplicate-key error.
                            for (int j = 0; j < SubLineaOferta.AllowanceCharge.Count(); j++)
                            {
                                var Descuentos = SubLineaOferta.AllowanceCharge[j];

                                if (Descuentos.AllowanceChargeReason[0].Value == "Dto1")
                                {
                                    if (decimal.Parse(OfertaLin["Dto1"]) == decimal.Zero) OfertaLin["Dto1"] = (Descuentos.MultiplierFactorNumeric != null) ? Descuentos.MultiplierFactorNumeric.Value.ToString() : "0";
                                    OfertaLin.Add("ImporteDto1", (Descuentos.Amount != null) ? Descuentos.Amount.Value.ToString() : "0");
                                    OfertaLin.Add("BaseImponibleDto1", (Descuentos.BaseAmount != null) ? Descuentos.BaseAmount.Value.ToString() : "0");
                                }

                                if (Descuentos.AllowanceChargeReason[0].Value == "Dto2")
                                {
                                    if (decimal.Parse(OfertaLin["Dto2"]) == decimal.Zero) OfertaLin["Dto2"] = (Descuentos.MultiplierFactorNumeric != null) ? Descuentos.MultiplierFactorNumeric.Value.ToString() : "0";
                                    OfertaLin.Add("ImporteDto2", (Descuentos.Amount != null) ? Descuentos.Amount.Value.ToString() : "0");
                                    OfertaLin.Add("BaseImponibleDto2", (Descuentos.BaseAmount != null) ? Descuentos.BaseAmount.Value.ToString() : "0");
                                }

                                if (Descuentos.AllowanceChargeReason[0].Value == "Dto3")
                                {
                                    if (decimal.Parse(OfertaLin["Dto3"]) == decimal.Zero) OfertaLin["Dto3"] = (Descuentos.MultiplierFactorNumeric != null) ? Descuentos.MultiplierFactorNumeric.Value.ToString() : "0";
                                    OfertaLin.Add("ImporteDto3", (Descuentos.Amount != null) ? Descuentos.Amount.Value.ToString() : "0");
                                    OfertaLin.Add("BaseImponibleDto3", (Descuentos.BaseAmount != null) ? Descuentos.BaseAmount.Value.ToString() : "0");
                                }
                            }

                            // The unit price, or "0" when no price is given.
                            OfertaLin.Add("Precio", (SubLineaOferta.Price != null) ? (SubLineaOferta.Price.PriceAmount != null) ? SubLineaOferta.Price.PriceAmount.Value.ToString() : "0" : "0");
                            
                            if (SubLineaOferta.Item != null)
                            {
                                var ItemOferta = SubLineaOferta.Item;

                                OfertaLin.Add("DescripcionAmpliada", (ItemOferta.Description != null) ? ItemOferta.Description[0].Value : "");
                                OfertaLin.Add("Descripcion", (ItemOferta.Name != null) ? ItemOferta.Name.Value : "");
                                OfertaLin.Add("Version", (ItemOferta.ModelName != null) ? ItemOferta.ModelName[0].Value : "");
                                // Cantidad2 comes from the item's pack quantity, "0" when absent.
                                OfertaLin.Add("Cantidad2", (ItemOferta.PackQuantity != null) ? ItemOferta.PackQuantity.Value.ToString() : "0");
                            }

                            // With tax data, IVA and Rgo amounts and percentages are read from
                            // subtotals 0 and 1. Without it, only the percentages are added as
                            // "0", so PorcentajeIVA and PorcentajeRgo exist for every line item.
                            if (SubLineaOferta.TaxTotal != null)
                            {
                                var Impuestos = SubLineaOferta.TaxTotal;

                                // Falls back to the line item's tax total only when both earlier
                                // sources gave zero.
                                if (decimal.Parse(OfertaLin["Impuestos"]) == decimal.Zero) OfertaLin["Impuestos"] = (Impuestos[0].TaxAmount != null) ? Impuestos[0].TaxAmount.Value.ToString() : "0";

                                OfertaLin.Add("ImporteIVA", (Impuestos[0].TaxSubtotal != null) ? (Impuestos[0].TaxSubtotal[0].TaxAmount != null) ? Impuestos[0].TaxSubtotal[0].TaxAmount.Value.ToString() : "0" : "0");
                                OfertaLin.Add("PorcentajeIVA", (Impuestos[0].TaxSubtotal != null) ? (Impuestos[0].TaxSubtotal[0].Percent != null) ? Impuestos[0].TaxSubtotal[0].Percent.Value.ToString() : "0" : "0");
                                OfertaLin.Add("ImporteRgo", (Impuestos[0].TaxSubtotal != null) ? (Impuestos[0].TaxSubtotal[1].TaxAmount != null) ? Impuestos[0].TaxSubtotal[1].TaxAmount.Value.ToString() : "0" : "0");
                                OfertaLin.Add("PorcentajeRgo", (Impuestos[0].TaxSubtotal != null) ? (Impuestos[0].TaxSubtotal[1].Percent != null) ? Impuestos[0].TaxSubtotal[1].Percent.Value.ToString() : "0" : "0");
                            }
                            else
                            {
                                OfertaLin.Add("PorcentajeIVA", "0");
                                OfertaLin.Add("PorcentajeRgo", "0");
                            }
                        }

                        // Key=Value pairs are joined with '·', the separator the generators split
                        // lines on.
                        DatosLineas += String.Join("·", OfertaLin.Select(kv => kv.Key + "=" + kv.Value).ToArray());

                        // A newline goes between records but not after the last one.
                        if (i < Oferta.QuotationLine.Count() - 1) DatosLineas += Environment.NewLine;
                    }
                }
            }
            catch (Exception ex)
            {
                // Here the message and the stack trace are joined without a space, unlike in the
                // other UBL methods.
                Correcto = "Error: " + ex.Message + ex.StackTrace;
            }

            return Correcto;
        }

        /// <summary>
        /// Builds a UBL 2.1 RequestForQuotation XML file at Path from header, line and attachment
        /// text in the same formats as GenerarDocumentoOfertaUBL. It carries no prices, discounts
        /// or taxes. Our company, from PARAGENE_*, is the originator customer; the requested
        /// supplier comes from the unprefixed keys and PROVEEDR_CIF. The delivery address comes
        /// from DIRRECEP_*. It returns "" on success or "Error: message stack".
        /// </summary>
        public String GenerarDocumentoSolicitudOfertaUBL(string Path, string DatosCabecera, string DatosLineas, string DocumentosAdjuntos)
        {
            String Correcto = "";

            try
            {
                // As in the quotation generator, only an empty path is caught here, and other bad
                // paths fail on file creation.
                if (Path == "") return "Error: El path del documento no puede estar vacio.";

                // Transformar Datos de la cabecera en un Diccionario
                var Datos = DatosCabecera.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Select(part => part.Split('=')).ToDictionary(split => split[0], split => split[1]);

                // The request ID comes from NumeroSolicitud, which is also the owner text that
                // attachments are matched against.
                RequestForQuotationType Oferta = new RequestForQuotationType
                {
                    UBLVersionID = new UBLVersionIDType { Value = "2.1" },
                    ID = new IDType { Value = Datos["NumeroSolicitud"] }
                };

                // Transformar Datos de Documentos Adjuntos
                if (!string.IsNullOrEmpty(DocumentosAdjuntos))
                {
                    // Header attachments match "NumeroSolicitud;path" exactly, with IDs from 1 in
                    // match order, just as in the quotation generator.
                    List<DocumentReferenceType> lDocumentosAdjuntos = new List<DocumentReferenceType>();
                    int IndiceDoc = 1;

                    foreach (var DocAdjunto in DocumentosAdjuntos.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList())
                    {
                        if (DocAdjunto.Split(';')[0] == Datos["NumeroSolicitud"])
                        {
                            DocumentReferenceType oDocumentosAdjuntos = new DocumentReferenceType
                            {
                                ID = new IDType { Value = IndiceDoc.ToString() }
                            };

                            oDocumentosAdjuntos.Attachment = new AttachmentType();
                            oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType();
                            oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.mimeCode = "application/octet-stream";
                            oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.filename = System.IO.Path.GetFileName(DocAdjunto.Split(';')[1]);
                            oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.Value = File.ReadAllBytes(DocAdjunto.Split(';')[1]);

                            lDocumentosAdjuntos.Add(oDocumentosAdjuntos);
                            IndiceDoc++;
                        }
                    }

                    Oferta.AdditionalDocumentReference = lDocumentosAdjuntos.ToArray();
                }

                // Fecha, Hora and FechaLimite are parsed in the current culture. A time-only Hora
                // text such as "10:30" gets today's date attached by DateTime.Parse.
                Oferta.IssueDate = new IssueDateType { Value = DateTime.Parse(Datos["Fecha"]) };
                Oferta.IssueTime = new IssueTimeType { Value = DateTime.Parse(Datos["Hora"]) };
                Oferta.SubmissionDueDate = new SubmissionDueDateType { Value = DateTime.Parse(Datos["FechaLimite"]) };

                Oferta.Note = new NoteType[1];
                Oferta.Note[0] = new NoteType { Value = Datos["Observaciones"] };

                // As with quotations, the line count comes from the header, not from DatosLineas.
                Oferta.LineCountNumeric = new LineCountNumericType { Value = decimal.Parse(Datos["CantidadLineas"]) };

                // The requested validity period holds only the PlazoEntrega description, with no
                // dates.
                Oferta.RequestedValidityPeriod = new PeriodType();
                Oferta.RequestedValidityPeriod.Description = new DescriptionType[1] { new DescriptionType { Value = Datos["PlazoEntrega"] } };

                /////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos del Cliente
                Oferta.OriginatorCustomerParty = new CustomerPartyType();

                // The originator party carries our company's name, address, legal entity and
                // contact.
                Oferta.OriginatorCustomerParty.Party = new PartyType();

                Oferta.OriginatorCustomerParty.Party.PartyName = new PartyNameType[1];
                Oferta.OriginatorCustomerParty.Party.PartyName[0] = new PartyNameType
                {
                    Name = new NameType1
                    {
                        Value = Datos["PARAGENE_RazonSocial"]
                    }
                };

                Oferta.OriginatorCustomerParty.Party.PostalAddress = new AddressType
                {
                    CityName = new CityNameType
                    {
                        Value = Datos["PARAGENE_Poblacion"]
                    },
                    PostalZone = new PostalZoneType
                    {
                        Value = Datos["PARAGENE_CodigoPostal"]
                    },
                    CountrySubentity = new CountrySubentityType
                    {
                        Value = Datos["PARAGENE_Provincia"]
                    },
                    AddressLine = new AddressLineType[]
                    {
                        new AddressLineType {
                            Line = new LineType {
                                Value = Datos["PARAGENE_Direccion"]
                            }
                        }
                    }
                };
                
                Oferta.OriginatorCustomerParty.Party.PartyLegalEntity = new PartyLegalEntityType[]
                {
                    new PartyLegalEntityType
                    {
                        RegistrationName = new RegistrationNameType
                        {
                            Value = Datos["PARAGENE_RazonSocial"]
                        },
                        CompanyID = new CompanyIDType
                        {
                            Value = Datos["PARAGENE_CIF"]
                        }
                    }
                };

                Oferta.OriginatorCustomerParty.Party.Contact = new ContactType
                {
                    Name = new NameType1
                    {
                        Value = Datos["PARAGENE_PersonaContacto"]
                    }
                };
                /////////////////////////////////////////////////////////////////////////////////////////////////
                
                /////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos Proveedor Solicitado
                Oferta.SellerSupplierParty = new SupplierPartyType();
                Oferta.SellerSupplierParty.Party = new PartyType();

                // The supplier is identified by CodigoProveedor in PartyIdentification. The
                // request importer returns it as DESTINATARIO_CodigoProveedor.
                Oferta.SellerSupplierParty.Party.PartyIdentification = new PartyIdentificationType[]
                    {
                    new PartyIdentificationType {
                        ID = new IDType { Value = Datos["CodigoProveedor"] }
                    }
                    };

                Oferta.SellerSupplierParty.Party.PartyName = new PartyNameType[1];
                Oferta.SellerSupplierParty.Party.PartyName[0] = new PartyNameType
                {
                    Name = new NameType1
                    {
                        Value = Datos["Nombre"]
                    }
                };

                Oferta.SellerSupplierParty.Party.PostalAddress = new AddressType
                {
                    CityName = new CityNameType
                    {
                        Value = Datos["Poblacion"]
                    },
                    PostalZone = new PostalZoneType
                    {
                        Value = Datos["CodigoPostal"]
                    },
                    CountrySubentity = new CountrySubentityType
                    {
                        Value = Datos["Provincia"]
                    },
                    AddressLine = new AddressLineType[]
                    {
                        new AddressLineType {
                            Line = new LineType {
                                Value = Datos["Direccion"]
                            }
                        }
                    },
                    Country = new CountryType
                    {
                        Name = new NameType1
                        {
                            Value = Datos["Pais"]
                        }
                    }
                };

                Oferta.SellerSupplierParty.Party.PartyLegalEntity = new PartyLegalEntityType[]
                {
                    new PartyLegalEntityType
                    {
                        // The supplier's legal name comes from RazonSocial and its company ID from
                        // PROVEEDR_CIF.
                        RegistrationName = new RegistrationNameType
                        {
                            Value = Datos["RazonSocial"]
                        },
                        CompanyID = new CompanyIDType
                        {
                            Value = Datos["PROVEEDR_CIF"]
                        }
                    }
                };

                Oferta.SellerSupplierParty.Party.Contact = new ContactType
                {
                    Name = new NameType1
                    {
                        Value = Datos["PersonaContacto"]
                    }
                };
                /////////////////////////////////////////////////////////////////////////////////////////////////

                ///////////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos de Entrega
                Oferta.Delivery = new DeliveryType[1];
                // One delivery entry, identified by CodigoDireccionRecepcion with a DIRRECEP_*
                // address. The request importer returns it under CodigoDireccionEnvio and
                // DIRCCION_* keys.
                Oferta.Delivery[0] = new DeliveryType
                {
                    ID = new IDType { Value = Datos["CodigoDireccionRecepcion"] }
                };

                Oferta.Delivery[0].DeliveryAddress = new AddressType
                {
                    CityName = new CityNameType
                    {
                        Value = Datos["DIRRECEP_Poblacion"]
                    },
                    PostalZone = new PostalZoneType
                    {
                        Value = Datos["DIRRECEP_CodigoPostal"]
                    },
                    CountrySubentity = new CountrySubentityType
                    {
                        Value = Datos["DIRRECEP_Provincia"]
                    },
                    AddressLine = new AddressLineType[]
                    {
                        new AddressLineType {
                            Line = new LineType {
                                Value = Datos["DIRRECEP_Direccion"]
                            }
                        }
                    },
                    Country = new CountryType
                    {
                        Name = new NameType1
                        {
                            Value = Datos["DIRRECEP_Pais"]
                        }
                    }
                };

                // The carrier is filled exactly as in the quotation generator, from
                // CodigoTransporte and TRANSPRT_*.
                Oferta.Delivery[0].CarrierParty = new PartyType();

                Oferta.Delivery[0].CarrierParty.PartyIdentification = new PartyIdentificationType[1];
                Oferta.Delivery[0].CarrierParty.PartyIdentification[0] = new PartyIdentificationType
                {
                    ID = new IDType { Value = Datos["CodigoTransporte"] }
                };

                Oferta.Delivery[0].CarrierParty.PartyName = new PartyNameType[1];
                Oferta.Delivery[0].CarrierParty.PartyName[0] = new PartyNameType
                {
                    Name = new NameType1
                    {
                        Value = Datos["TRANSPRT_Nombre"]
                    }
                };

                Oferta.Delivery[0].CarrierParty.PostalAddress = new AddressType
                {
                    CityName = new CityNameType
                    {
                        Value = Datos["TRANSPRT_Poblacion"]
                    },
                    PostalZone = new PostalZoneType
                    {
                        Value = Datos["TRANSPRT_CodigoPostal"]
                    },
                    CountrySubentity = new CountrySubentityType
                    {
                        Value = Datos["TRANSPRT_Provincia"]
                    },
                    AddressLine = new AddressLineType[]
                    {
                        new AddressLineType {
                            Line = new LineType {
                                Value = Datos["TRANSPRT_Direccion"]
                            }
                        }
                    },
                    Country = new CountryType
                    {
                        Name = new NameType1
                        {
                            Value = Datos["TRANSPRT_Pais"]
                        }
                    }
                };

                Oferta.Delivery[0].CarrierParty.Contact = new ContactType
                {
                    Name = new NameType1
                    {
                        Value = Datos["TRANSPRT_PersonaContacto"]
                    },
                    Telephone = new TelephoneType
                    {
                        Value = Datos["TRANSPRT_Telefono"]
                    },
                    Telefax = new TelefaxType
                    {
                        Value = Datos["TRANSPRT_FAX"]
                    }
                };
                ///////////////////////////////////////////////////////////////////////////////////////////////////////

                ///////////////////////////////////////////////////////////////////////////////////////////////////////
                // Datos de Condiciones de Entrega
                Oferta.DeliveryTerms = new DeliveryTermsType[1];
                // Here DeliveryTerms is an array of one entry, unlike the single object on a
                // quotation. Its special terms hold only TipoPortes.
                Oferta.DeliveryTerms[0] = new DeliveryTermsType();

                Oferta.DeliveryTerms[0].SpecialTerms = new SpecialTermsType[1] { new SpecialTermsType { Value = Datos["TipoPortes"] } };
                ///////////////////////////////////////////////////////////////////////////////////////////////////////

                var Lineas = DatosLineas.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();

                // Sized from the non-empty lines of DatosLineas.
                Oferta.RequestForQuotationLine = new RequestForQuotationLineType[Lineas.Count];

                for (int i = 0; i < Lineas.Count; i++)
                {
                    // Each record must supply Linea, CodigoArticulo, PROVARTI_CodigoAlternativo,
                    // Cantidad, UnidadMedida, FechaEntrega, DescripcionAmpliada, Cantidad2,
                    // Descripcion and Version. The item ID takes CodigoArticulo and SalesOrderID
                    // takes PROVARTI_CodigoAlternativo.
                    var parts = Lineas[i].Split("·".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    var dict = parts.Select(part => part.Split('=')).ToDictionary(split => split[0], split => split[1]);

                    RequestForQuotationLineType oLinea = new RequestForQuotationLineType
                    {
                        ID = new IDType { Value = dict["Linea"] }
                    };

                    ///////////////////////////////////////////////////////////////////////////////////////////////
                    // Datos de Documentos Adjuntos
                    if (!string.IsNullOrEmpty(DocumentosAdjuntos))
                    {
                        List<DocumentReferenceType> lDocumentosAdjuntos = new List<DocumentReferenceType>();
                        int IndiceDoc = 1;

                        foreach (var DocAdjunto in DocumentosAdjuntos.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList())
                        {
                            // Line attachments match "NumeroSolicitud|Linea", with IDs restarting
                            // at 1 for each line.
                            if (DocAdjunto.Split(';')[0] == Datos["NumeroSolicitud"] + "|" + dict["Linea"])
                            {
                                DocumentReferenceType oDocumentosAdjuntos = new DocumentReferenceType
                                {
                                    ID = new IDType { Value = IndiceDoc.ToString() }
                                };

                                oDocumentosAdjuntos.Attachment = new AttachmentType();
                                oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType();
                                oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.mimeCode = "application/octet-stream";
                                oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.filename = System.IO.Path.GetFileName(DocAdjunto.Split(';')[1]);
                                oDocumentosAdjuntos.Attachment.EmbeddedDocumentBinaryObject.Value = File.ReadAllBytes(DocAdjunto.Split(';')[1]);

                                lDocumentosAdjuntos.Add(oDocumentosAdjuntos);
                                IndiceDoc++;
                            }
                        }

                        oLinea.DocumentReference = lDocumentosAdjuntos.ToArray();
                    }
                    ///////////////////////////////////////////////////////////////////////////////////////////////
                    
                    ///////////////////////////////////////////////////////////////////////////////////////////////
                    // Datos de Linea
                    oLinea.LineItem = new LineItemType
                    {
                        ID = new IDType { Value = dict["CodigoArticulo"] },
                        SalesOrderID = new SalesOrderIDType { Value = dict["PROVARTI_CodigoAlternativo"] },
                        Quantity = new QuantityType2 { Value = decimal.Parse(dict["Cantidad"]), unitCode = dict["UnidadMedida"] },
                        Delivery = new DeliveryType[]
                        {
                            new DeliveryType
                            {
                                // The latest delivery date is parsed from FechaEntrega in the
                                // current culture.
                                LatestDeliveryDate = new LatestDeliveryDateType
                                {
                                    Value = DateTime.Parse(dict["FechaEntrega"])
                                }
                            }
                        },
                        Item = new ItemType
                        {
                            Description = new DescriptionType[1] { new DescriptionType { Value = dict["DescripcionAmpliada"] } },
                            PackQuantity = new PackQuantityType { Value = decimal.Parse(dict["Cantidad2"]) },
                            Name = new NameType1 { Value = dict["Descripcion"] },
                            ModelName = new ModelNameType[1] { new ModelNameType { Value = dict["Version"] } }
                        }
                    };
                    ///////////////////////////////////////////////////////////////////////////////////////////////
                    
                    Oferta.RequestForQuotationLine[i] = oLinea;
                }

                // Serializar Documento UBL
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // Same cbc and cac prefixes, encoding and writer disposal order as in the
                // quotation generator.
                ns.Add("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                ns.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");

                // Creates or overwrites the file in ISO-8859-15.
                using (StreamWriter wr = new StreamWriter(Path, false, Encoding.GetEncoding("ISO-8859-15")))
                {
                    XmlWriterSettings xws = new XmlWriterSettings()
                    {
                        CloseOutput = false,
                        Encoding = Encoding.GetEncoding("ISO-8859-15"),
                        OmitXmlDeclaration = false,
                        Indent = true
                    };

                    // Disposed before the StreamWriter, which flushes the XML into it while it is
                    // still open.
                    using (XmlWriter wrt = XmlWriter.Create(wr, xws))
                    {
                        // A serializer for the RequestForQuotation type.
                        XmlSerializer xs = new XmlSerializer(typeof(RequestForQuotationType));
                        xs.Serialize(wrt, Oferta, ns);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure becomes "Error: message stack", and a partly written file may
                // remain.
                Correcto = "Error: " + ex.Message + " " + ex.StackTrace;
            }

            return Correcto;
        }

        /// <summary>
        /// Reads a UBL RequestForQuotation file into header, line and attachment text, and writes
        /// embedded attachments beside the XML. The originator's data go under unprefixed keys, the
        /// supplier's under DESTINATARIO_, and the delivery address under DIRCCION_. It returns ""
        /// or "Error: message stack"; outputs filled before a failure are kept.
        /// </summary>
        public String ImportarDocumentoSolicitudOfertaUBL(string Path, out string DatosCabecera, out string DatosLineas, out string DocumentosAdjuntos)
        {
            String Correcto = "";
            DatosCabecera = "";
            DatosLineas = "";
            DocumentosAdjuntos = "";

            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(RequestForQuotationType));
                // Read whole, so the file is not left open when deserializing throws.
                MemoryStream wr = new MemoryStream(File.ReadAllBytes(Path));
                // The root element must match the RequestForQuotation type, or Deserialize throws
                // and all outputs stay empty.
                var Oferta = (RequestForQuotationType)xs.Deserialize(wr);
                wr.Close();

                // Sacando Documentos Adjuntos
                if (Oferta.AdditionalDocumentReference != null)
                {
                    foreach (var AdDoc in Oferta.AdditionalDocumentReference)
                    {
                        if (AdDoc.Attachment != null)
                        {
                            if (AdDoc.Attachment.EmbeddedDocumentBinaryObject != null)
                            {
                                // Header attachments are named request ID + attachment ID + "-" +
                                // stored name in the XML's folder. Existing files are skipped and
                                // not listed.
                                var filename = System.IO.Path.GetDirectoryName(Path) + "\\" + System.IO.Path.GetFileName(Oferta.ID.Value + AdDoc.ID.Value + "-" + AdDoc.Attachment.EmbeddedDocumentBinaryObject.filename);
                                if (!File.Exists(filename))
                                {
                                    DocumentosAdjuntos += Oferta.ID.Value + ";" + filename + Environment.NewLine;
                                    File.WriteAllBytes(filename, AdDoc.Attachment.EmbeddedDocumentBinaryObject.Value);
                                }
                            }
                        }
                    }
                }

                // Datos de cabecera
                Dictionary<string, string> OfertaCab = new Dictionary<string, string>();

                // The request number is read without a null check, so a request without an ID
                // fails the import.
                OfertaCab.Add("NumeroSolicitud", Oferta.ID.Value);
                // Missing dates become "30/12/1899", and dates that print as "01/01/0001" are
                // replaced the same way.
                OfertaCab.Add("Fecha", (Oferta.IssueDate != null) ? Oferta.IssueDate.Value.ToShortDateString() : "30/12/1899");
                if (OfertaCab["Fecha"] == "01/01/0001") OfertaCab["Fecha"] = "30/12/1899";
                OfertaCab.Add("FechaLimite", (Oferta.SubmissionDueDate != null) ? Oferta.SubmissionDueDate.Value.ToShortDateString() : "30/12/1899");
                if (OfertaCab["FechaLimite"] == "01/01/0001") OfertaCab["FechaLimite"] = "30/12/1899";
                OfertaCab.Add("Observaciones", (Oferta.Note != null) ? Oferta.Note[0].Value : "");
                // Counted from the request lines present.
                OfertaCab.Add("CantidadLineas", (Oferta.RequestForQuotationLine != null) ? Oferta.RequestForQuotationLine.Count().ToString() : "0");
                OfertaCab.Add("PlazoEntrega", (Oferta.RequestedValidityPeriod != null) ? (Oferta.RequestedValidityPeriod.Description != null) ? Oferta.RequestedValidityPeriod.Description[0].Value : "" : "");

                // The originator is returned under unprefixed keys; RazonSocial falls back to the
                // legal registration name when the party name is empty.
                if (Oferta.OriginatorCustomerParty != null)
                {
                    if (Oferta.OriginatorCustomerParty.Party != null)
                    {
                        var Cliente = Oferta.OriginatorCustomerParty.Party;

                        OfertaCab.Add("RazonSocial", (Cliente.PartyName != null) ? Cliente.PartyName[0].Name.Value : "");
                        OfertaCab.Add("Poblacion", (Cliente.PostalAddress != null) ? (Cliente.PostalAddress.CityName != null) ? Cliente.PostalAddress.CityName.Value : "" : "");
                        OfertaCab.Add("CodigoPostal", (Cliente.PostalAddress != null) ? (Cliente.PostalAddress.PostalZone != null) ? Cliente.PostalAddress.PostalZone.Value : "" : "");
                        OfertaCab.Add("Provincia", (Cliente.PostalAddress != null) ? (Cliente.PostalAddress.CountrySubentity != null) ? Cliente.PostalAddress.CountrySubentity.Value : "" : "");
                        OfertaCab.Add("Direccion", (Cliente.PostalAddress != null) ? (Cliente.PostalAddress.AddressLine != null) ? Cliente.PostalAddress.AddressLine[0].Line.Value : "" : "");
                        OfertaCab.Add("Pais", (Cliente.PostalAddress != null) ? (Cliente.PostalAddress.Country != null) ? (Cliente.PostalAddress.Country.Name != null) ? Cliente.PostalAddress.Country.Name.Value : "" : "" : "");
                        if (OfertaCab["RazonSocial"] == "") OfertaCab["RazonSocial"] = (Cliente.PartyLegalEntity != null) ? (Cliente.PartyLegalEntity[0].RegistrationName != null) ? Cliente.PartyLegalEntity[0].RegistrationName.Value : "" : "";
                        OfertaCab.Add("CIF", (Cliente.PartyLegalEntity != null) ? (Cliente.PartyLegalEntity[0].CompanyID != null) ? Cliente.PartyLegalEntity[0].CompanyID.Value : "" : "");
                        OfertaCab.Add("PersonaContacto", (Cliente.Contact != null) ? (Cliente.Contact.Name != null) ? Cliente.Contact.Name.Value : "" : "");
                    }
                }

                if (Oferta.SellerSupplierParty != null)
                {
                    if (Oferta.SellerSupplierParty.Party != null)
                    {
                        var Proveedor = Oferta.SellerSupplierParty.Party;

                        // The supplier's first party identification becomes
                        // DESTINATARIO_CodigoProveedor, and the rest of its data takes the same
                        // prefix.
                        OfertaCab.Add("DESTINATARIO_CodigoProveedor", (Proveedor.PartyIdentification != null) ? Proveedor.PartyIdentification[0].ID.Value : "");
                        OfertaCab.Add("DESTINATARIO_Nombre", (Proveedor.PartyName != null) ? Proveedor.PartyName[0].Name.Value : "");
                        OfertaCab.Add("DESTINATARIO_Poblacion", (Proveedor.PostalAddress != null) ? (Proveedor.PostalAddress.CityName != null) ? Proveedor.PostalAddress.CityName.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_CodigoPostal", (Proveedor.PostalAddress != null) ? (Proveedor.PostalAddress.PostalZone != null) ? Proveedor.PostalAddress.PostalZone.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_Provincia", (Proveedor.PostalAddress != null) ? (Proveedor.PostalAddress.CountrySubentity != null) ? Proveedor.PostalAddress.CountrySubentity.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_Direccion", (Proveedor.PostalAddress != null) ? (Proveedor.PostalAddress.AddressLine != null) ? Proveedor.PostalAddress.AddressLine[0].Line.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_Pais", (Proveedor.PostalAddress != null) ? (Proveedor.PostalAddress.Country != null) ? (Proveedor.PostalAddress.Country.Name != null) ? Proveedor.PostalAddress.Country.Name.Value : "" : "" : "");
                        OfertaCab.Add("DESTINATARIO_RazonSocial", (Proveedor.PartyLegalEntity != null) ? (Proveedor.PartyLegalEntity[0].RegistrationName != null) ? Proveedor.PartyLegalEntity[0].RegistrationName.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_CIF", (Proveedor.PartyLegalEntity != null) ? (Proveedor.PartyLegalEntity[0].CompanyID != null) ? Proveedor.PartyLegalEntity[0].CompanyID.Value : "" : "");
                        OfertaCab.Add("DESTINATARIO_PersonaContacto", (Proveedor.Contact != null) ? (Proveedor.Contact.Name != null) ? Proveedor.Contact.Name.Value : "" : "");
                    }
                }

                if (Oferta.Delivery != null)
                {
                    // Only the first delivery entry is read, and its address is returned under
                    // DIRCCION_* keys.
                    var Envio = Oferta.Delivery[0];

                    OfertaCab.Add("CodigoDireccionEnvio", (Envio.ID != null) ? Envio.ID.Value : "");
                    OfertaCab.Add("DIRCCION_Poblacion", (Envio.DeliveryAddress != null) ? (Envio.DeliveryAddress.CityName != null) ? Envio.DeliveryAddress.CityName.Value : "" : "");
                    OfertaCab.Add("DIRCCION_CodigoPostal", (Envio.DeliveryAddress != null) ? (Envio.DeliveryAddress.PostalZone != null) ? Envio.DeliveryAddress.PostalZone.Value : "" : "");
                    OfertaCab.Add("DIRCCION_Provincia", (Envio.DeliveryAddress != null) ? (Envio.DeliveryAddress.CountrySubentity != null) ? Envio.DeliveryAddress.CountrySubentity.Value : "" : "");
                    OfertaCab.Add("DIRCCION_Direccion", (Envio.DeliveryAddress != null) ? (Envio.DeliveryAddress.AddressLine != null) ? Envio.DeliveryAddress.AddressLine[0].Line.Value : "" : "");
                    OfertaCab.Add("DIRCCION_Pais", (Envio.DeliveryAddress != null) ? (Envio.DeliveryAddress.Country != null) ? (Envio.DeliveryAddress.Country.Name != null) ? Envio.DeliveryAddress.Country.Name.Value : "" : "" : "");

                    if (Envio.CarrierParty != null)
                    {
                        var Transportista = Envio.CarrierParty;

                        OfertaCab.Add("CodigoTransporte", (Transportista.PartyIdentification != null) ? Transportista.PartyIdentification[0].ID.Value : "");
                        OfertaCab.Add("TRANSPRT_Nombre", (Transportista.PartyName != null) ? Transportista.PartyName[0].Name.Value : "");
                        OfertaCab.Add("TRANSPRT_Poblacion", (Transportista.PostalAddress != null) ? (Transportista.PostalAddress.CityName != null) ? Transportista.PostalAddress.CityName.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_CodigoPostal", (Transportista.PostalAddress != null) ? (Transportista.PostalAddress.PostalZone != null) ? Transportista.PostalAddress.PostalZone.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_Provincia", (Transportista.PostalAddress != null) ? (Transportista.PostalAddress.CountrySubentity != null) ? Transportista.PostalAddress.CountrySubentity.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_Direccion", (Transportista.PostalAddress != null) ? (Transportista.PostalAddress.AddressLine != null) ? Transportista.PostalAddress.AddressLine[0].Line.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_Pais", (Transportista.PostalAddress != null) ? (Transportista.PostalAddress.Country != null) ? (Transportista.PostalAddress.Country.Name != null) ? Transportista.PostalAddress.Country.Name.Value : "" : "" : "");
                        OfertaCab.Add("TRANSPRT_PersonaContacto", (Transportista.Contact != null) ? (Transportista.Contact.Name != null) ? Transportista.Contact.Name.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_Telefono", (Transportista.Contact != null) ? (Transportista.Contact.Telephone != null) ? Transportista.Contact.Telephone.Value : "" : "");
                        OfertaCab.Add("TRANSPRT_FAX", (Transportista.Contact != null) ? (Transportista.Contact.Telefax != null) ? Transportista.Contact.Telefax.Value : "" : "");
                    }
                }

                // Reads the first special-terms text of the first delivery terms entry, with no
                // null check on the array's element.
                OfertaCab.Add("TipoPortes", (Oferta.DeliveryTerms != null) ? (Oferta.DeliveryTerms[0].SpecialTerms != null) ? Oferta.DeliveryTerms[0].SpecialTerms[0].Value : "" : "");
                
                DatosCabecera = String.Join(Environment.NewLine, OfertaCab.Select(kv => kv.Key + "=" + kv.Value).ToArray());
   
                // Datos de lineas
                DatosLineas = "";

                if (Oferta.RequestForQuotationLine != null)
                {
                    for (int i = 0; i < Oferta.RequestForQuotationLine.Count(); i++)
                    {
                        var LineaOferta = Oferta.RequestForQuotationLine[i];

                        if (LineaOferta.DocumentReference != null)
                        {
                            foreach (var AdDoc in LineaOferta.DocumentReference)
                            {
                                if (AdDoc.Attachment != null)
                                {
                                    if (AdDoc.Attachment.EmbeddedDocumentBinaryObject != null)
                                    {
                                        var filename = System.IO.Path.GetDirectoryName(Path) + "\\" + System.IO.Path.GetFileName(i.ToString() + Oferta.ID.Value + LineaOferta.ID.Value + AdDoc.ID.Value + "-" + AdDoc.Attachment.EmbeddedDocumentBinaryObject.filename);
                                        if (!File.Exists(filename))
                                        {
                                            // The owner "SO1|1" matches the form the request
                                            // generator uses for line attachments.
                                            DocumentosAdjuntos += Oferta.ID.Value + "|" + LineaOferta.ID.Value + ";" + filename + Environment.NewLine;
                                            File.WriteAllBytes(filename, AdDoc.Attachment.EmbeddedDocumentBinaryObject.Value);
                                        }
                                    }
                                }
                            }
                        }

                        Dictionary<string, string> OfertaLin = new Dictionary<string, string>();

                        OfertaLin.Add("Linea", LineaOferta.ID.Value);
                        
                        if (LineaOferta.LineItem != null)
                        {
                            var SubLineaOferta = LineaOferta.LineItem;

                            // The item codes are read swapped: SalesOrderID becomes CodigoArticulo
                            // and the item ID becomes CLIEARTI_CodigoAlternativo. That pair is
                            // what the quotation generator reads when answering this request.
                            OfertaLin.Add("CodigoArticulo", (SubLineaOferta.SalesOrderID != null) ? SubLineaOferta.SalesOrderID.Value : "");
                            OfertaLin.Add("CLIEARTI_CodigoAlternativo", (SubLineaOferta.ID != null) ? SubLineaOferta.ID.Value : "");
                            // A missing quantity gives an empty Cantidad here, not "0" as in the
                            // quotation importer.
                            OfertaLin.Add("Cantidad", (SubLineaOferta.Quantity != null) ? SubLineaOferta.Quantity.Value.ToString() : "");
                            // A null unitCode gives an empty value when the record is joined.
                            OfertaLin.Add("UnidadMedida", (SubLineaOferta.Quantity != null) ? SubLineaOferta.Quantity.unitCode : "");
                            // Same fallback-date handling as the header dates.
                            OfertaLin.Add("FechaEntrega", (SubLineaOferta.Delivery != null) ? (SubLineaOferta.Delivery[0].LatestDeliveryDate != null) ? SubLineaOferta.Delivery[0].LatestDeliveryDate.Value.ToShortDateString() : "30/12/1899" : "30/12/1899");
                            if (OfertaLin["FechaEntrega"] == "01/01/0001") OfertaLin["FechaEntrega"] = "30/12/1899";
                            
                            if (SubLineaOferta.Item != null)
                            {
                                var ItemOferta = SubLineaOferta.Item;

                                OfertaLin.Add("DescripcionAmpliada", (ItemOferta.Description != null) ? ItemOferta.Description[0].Value : "");
                                // Cantidad2 is empty when the item has no pack quantity.
                                OfertaLin.Add("Cantidad2", (ItemOferta.PackQuantity != null) ? ItemOferta.PackQuantity.Value.ToString() : "");
                                OfertaLin.Add("Descripcion", (ItemOferta.Name != null) ? ItemOferta.Name.Value : "");
                                OfertaLin.Add("Version", (ItemOferta.ModelName != null) ? ItemOferta.ModelName[0].Value : "");
                            }
                        }
                        
                        // Pairs are joined with '·', and a line without a line item yields only
                        // its Linea pair.
                        DatosLineas += String.Join("·", OfertaLin.Select(kv => kv.Key + "=" + kv.Value).ToArray());

                        // A newline goes between line records but not after the last one.
                        if (i < Oferta.RequestForQuotationLine.Count()-1) DatosLineas += Environment.NewLine;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error text has the message and the stack trace separated by one space.
                Correcto = "Error: " + ex.Message + " " + ex.StackTrace;
            }

            return Correcto;
        }

    }
}
