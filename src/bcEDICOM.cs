/*
 * Wraps the EDICOM broker web service for COM callers: listing documents to collect, sending a
 * file, downloading one by reference, and confirming or rejecting one by id. Each method builds
 * its own binding with transport security, MTOM encoding and size limits at int.MaxValue, then
 * creates a client for the given URL and makes its calls. No state is shared between calls, so
 * credentials travel with every request. Only the listing opens and ends a session; the other
 * calls pass credentials directly. Failures come back as text, mostly prefixed with 'Error: ',
 * instead of as exceptions.
 */
using System.Runtime.InteropServices;
using RalleTec.ServicioEDICOM;
using System.ServiceModel;
using System;
using System.Collections.Generic;
using System.IO;


namespace RalleTec
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach these
    /// methods only through bcEDICOMInterface.
    /// </summary>
    [ComVisible(true)]
    [Guid("4B4C9C7D-CD00-47F0-89FE-A719496530D6")]
    [ProgId("RalleTec.bcEDICOM")]
    [ClassInterface(ClassInterfaceType.None)]
    public class bcEDICOM : bcEDICOMInterface
    {
        /*
         * Obtiene la lista de documentos pendientes de recoger.
         */
        public DocumentoEDICOM[] ObtenerListaDocumentos(string urlServicio, string usuario, string claveAcceso, string dominio, string esquema, out String msgError)
        {
            // Declared outside the try so the catch can still return the entries mapped before a
            // failure, giving a partial array alongside the error text.
            List<DocumentoEDICOM> lst = new List<DocumentoEDICOM>();
            try
            {
                // As an out parameter msgError must be set on every path; an empty value means no
                // exception occurred.
                msgError = "";
                String sesionId = "";
                //Crea el cliente del servicio EDICOM                

                BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                // MTOM carries binary content as attachments, and the int.MaxValue limits replace
                // the 64 KB defaults so large replies are not rejected.
                binding.MessageEncoding = WSMessageEncoding.Mtom;
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.MaxBufferPoolSize = int.MaxValue;
                binding.MaxBufferSize = int.MaxValue;
                EndpointAddress address = new EndpointAddress(urlServicio);

                EBIBrokerWebServiceV2Client eBIBrokerWebServiceClient = new EBIBrokerWebServiceV2Client(binding, address);
                //Inicia la sesion
                String respuesta = eBIBrokerWebServiceClient.registerSession("", usuario, claveAcceso, "");
                // A null or empty session id skips everything else and returns an empty array with
                // an empty msgError, the same result as having no documents.
                if (!String.IsNullOrEmpty(respuesta))
                {
                    // The session id feeds the list call and is passed to endSession once the list
                    // has been mapped.
                    sesionId = respuesta;
                    //Obtiene la lista de subscripciones
                    ServicioEDICOM.ebiDocumentWS[] lstDocs = eBIBrokerWebServiceClient.subscriptionsList(sesionId, dominio, usuario, esquema, 0);
                    // A null reply is handled like an empty list.
                    if (lstDocs!=null)
                    {
                        foreach (ServicioEDICOM.ebiDocumentWS item in lstDocs)
                        {

                            // Emisor is taken from applicationsub and Receptor from application.
                            // The timestamp is split: Fecha keeps the date at midnight and Hora
                            // the time on 1899-12-30, so 14:05:09 on any day becomes 1899-12-30
                            // 14:05:09, dropping milliseconds. Tipo is the text of the type value.
                            lst.Add(new DocumentoEDICOM()
                            {
                                Emisor = item.applicationsub,
                                Receptor = item.application,
                                Fecha = item.date.Date,                                
                                Hora = new DateTime(1899, 12, 30, item.date.Hour, item.date.Minute, item.date.Second),
                                Dominio = item.domain,
                                Id = item.id,
                                SubId = item.idsub,
                                Referencia = item.reference,
                                Mensaje = item.message,
                                Tamanio = item.size,
                                Tipo = item.type.ToString()
                            });
                            
                        }
                    }
                    //Termina la sesion
                    eBIBrokerWebServiceClient.endSession(sesionId);
                }
                //Retorna la lista
                return lst.ToArray();
            }
            catch (Exception e)
            {
                // Any exception from the client calls or the mapping lands here, and the list
                // built so far is still returned.
                msgError = "Error: " + e.Message;
                return lst.ToArray();
            }

        }

        /*
         * Enviar Documento
         */
        public String EnviarDocumento(string urlServicio, string usuario, string claveAcceso, string dominio, string esquema, string pathDocumento, string destino, string referencia, String nombreFichero)
        {
            String respuesta = "";
            try
            {
                // A missing file returns a fixed message without contacting the service; an
                // existing one is read whole into memory and sent as a single attachment.
                if (File.Exists(pathDocumento))
                {
                    byte[] documento = File.ReadAllBytes(pathDocumento);
                    
                    //Crea el cliente del servicio EDICOM                

                    BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                    binding.MessageEncoding = WSMessageEncoding.Mtom;
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    binding.MaxBufferPoolSize = int.MaxValue;
                    binding.MaxBufferSize = int.MaxValue;
                    EndpointAddress address = new EndpointAddress(urlServicio);

                    EBIBrokerWebServiceV2Client eBIBrokerWebServiceClient = new EBIBrokerWebServiceV2Client(binding, address);
                    // With a file name the attachment carries it; otherwise name is left unset.
                    // usuario is passed twice here, as in the other calls.
                    if (!String.IsNullOrEmpty(nombreFichero))
                        respuesta = eBIBrokerWebServiceClient.publishWS("", usuario, claveAcceso, dominio, usuario, esquema, destino, referencia, new ServicioEDICOM.ebiMessageServerWS[] { new ebiMessageServerWS { message = documento, name = nombreFichero } }, 0);
                    else
                        respuesta = eBIBrokerWebServiceClient.publishWS("", usuario, claveAcceso, dominio, usuario, esquema, destino, referencia, new ServicioEDICOM.ebiMessageServerWS[] { new ebiMessageServerWS { message = documento } }, 0);

                    int res;
                    // The reply is parsed only to spot negative codes: '-3' becomes 'Error: -3',
                    // while '12345' or a non-numeric reply (parsed as 0) is returned unchanged.
                    int.TryParse(respuesta, out res);
                    if (res < 0)
                        return "Error: " + respuesta;
                    else
                        return respuesta;
                }
                else
                    return "Error: El documento no existe.";
            }
            catch (Exception e)
            {
                return "Error: " + e.Message;
            }
        }

        /*
         * Descarga el documento y lo guarda en la ruta indicada del pc
         */
        public String DescargarDocumento(string urlServicio, string usuario, string claveAcceso, string dominio, string esquema, string pathDocumento, String referencia)
        {
            String respuesta = "";
            try
            {

                // An existing target path is never overwritten; the service is only called when
                // the path is free.
                if (!File.Exists(pathDocumento))
                {
                    //Crea el cliente del servicio EDICOM                

                    BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                    binding.MessageEncoding = WSMessageEncoding.Mtom;
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    binding.MaxBufferPoolSize = int.MaxValue;
                    binding.MaxBufferSize = int.MaxValue;
                    EndpointAddress address = new EndpointAddress(urlServicio);

                    EBIBrokerWebServiceV2Client eBIBrokerWebServiceClient = new EBIBrokerWebServiceV2Client(binding, address);
                    // Fetches by the single given reference, passing credentials directly without
                    // opening a session.
                    ServicioEDICOM.ebiDocumentWS[] documentos = eBIBrokerWebServiceClient.subscriptionWS("", usuario, claveAcceso, dominio, usuario, esquema, "", new string[] { referencia });
                    if (documentos != null && documentos.Length > 0)
                    {
                        foreach (var doc in documentos)
                        {
                            // Every returned document writes to the same path, so with several
                            // results only the last one's first message stays on disk; further
                            // messages are not written.
                            File.WriteAllBytes(pathDocumento, doc.messages[0].message);
                        }
                        // An empty string means success; no document at all is answered below as
                        // an error.
                        return respuesta;
                    }
                    else
                        return "Error: No se puede descargar el documento";
                }
                else
                    return "Error: El documento ya existe.";
            }
            catch (Exception e)
            {
                return "Error: " + e.Message;
            }
        }

        /*
         * Confirmar Documento
         */
        public String ConfirmarDocumento(string urlServicio, string usuario, string claveAcceso, string dominio, string id)
        {
            String respuesta = "";
            try
            {
                //Crea el cliente del servicio EDICOM                

                BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                binding.MessageEncoding = WSMessageEncoding.Mtom;
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.MaxBufferPoolSize = int.MaxValue;
                binding.MaxBufferSize = int.MaxValue;
                EndpointAddress address = new EndpointAddress(urlServicio);

                EBIBrokerWebServiceV2Client eBIBrokerWebServiceClient = new EBIBrokerWebServiceV2Client(binding, address);
                // Only a result of 1 maps to the empty success string; any other code, e.g. 0 or
                // -2, is returned as '0' or '-2' without the 'Error: ' prefix that exceptions get.
                int res = eBIBrokerWebServiceClient.confirmSubscriptionWS("", usuario, claveAcceso, dominio, usuario, new string[] { id });
                if (res == 1)
                    respuesta = "";//sin errores
                else
                    respuesta = res.ToString();

                return respuesta;
            }
            catch (Exception e)
            {
                return "Error: " + e.Message;
            }
        }


        /*
         * Rechazar Documento
         */
        public String RechazarDocumento(string urlServicio, string usuario, string claveAcceso, string dominio, string id, string motivo)
        {
            String respuesta = "";
            try
            {
                //Crea el cliente del servicio EDICOM                

                BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                binding.MessageEncoding = WSMessageEncoding.Mtom;
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.MaxBufferPoolSize = int.MaxValue;
                binding.MaxBufferSize = int.MaxValue;
                EndpointAddress address = new EndpointAddress(urlServicio);

                EBIBrokerWebServiceV2Client eBIBrokerWebServiceClient = new EBIBrokerWebServiceV2Client(binding, address);

                // Same result handling as ConfirmarDocumento, with motivo sent along with the
                // single id.
                int res = eBIBrokerWebServiceClient.rejectSubscriptionWS("", usuario, claveAcceso, dominio, usuario, new string[] { id }, motivo);
                if (res == 1)
                    respuesta = "";//sin errores
                else
                    respuesta = res.ToString();

                return respuesta;
            }
            catch (Exception e)
            {
                return "Error: " + e.Message;
            }
        }

    }
}
