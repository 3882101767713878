// STAND-IN, NOT EDICOM: a small working replacement for the EDICOM broker web service
// (EBIBrokerWebServiceV2), which can't be had here. It answers the operations that bcEDICOM
// calls, in SOAP 1.1 with MTOM both ways, over HTTPS on 127.0.0.1, and keeps its accounts,
// sessions and documents in memory:
//   dotnet ServidorEDICOM.dll --puerto PORT --certificado cert.pem --clave key.pem --cuentas A=claveA,B=claveB
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Net.Http.Headers;

namespace ServidorEDICOM
{
    /// <summary>A document published by one application for another.</summary>
    class Documento
    {
        public long Id;
        public string Dominio, Esquema, Emisor, Receptor, Referencia, Nombre, MotivoRechazo;
        public DateTime Fecha;
        public byte[] Datos;
        public bool Pendiente = true;
    }

    /// <summary>The broker's state and operations, from the request's parameters.</summary>
    class Broker
    {
        const string Ns = "http://ws.broker.ebi.tcm.com/";
        readonly Dictionary<string, string> cuentas;
        readonly Dictionary<string, string> sesiones = new Dictionary<string, string>();
        readonly List<Documento> documentos = new List<Documento>();
        long ultimoId;

        public Broker(Dictionary<string, string> cuentas) => this.cuentas = cuentas;

        bool CuentaValida(string usuario, string clave) => usuario != null && cuentas.TryGetValue(usuario, out string c) && c == clave;

        /// <summary>Runs the operation and returns the content of its response wrapper.</summary>
        public IEnumerable<XElement> Ejecutar(string operacion, Parametros p)
        {
            lock (this)
            {
                switch (operacion)
                {
                    case "registerSession":
                        string sesion = "";
                        if (CuentaValida(p["user"], p["password"]))
                        {
                            sesion = Guid.NewGuid().ToString("N");
                            sesiones[sesion] = p["user"];
                        }
                        return new[] { Valor(sesion) };
                    case "endSession":
                        sesiones.Remove(p["arg0"] ?? "");
                        return new XElement[0];
                    case "publishWS":
                        if (!CuentaValida(p["user"], p["password"]))
                            return new[] { Valor("-1") };
                        foreach (XElement mensaje in p.Lista("messages"))
                        {
                            documentos.Add(new Documento
                            {
                                Id = ++ultimoId, Dominio = p["domain"], Esquema = p["schema"], Emisor = p["application"],
                                Receptor = p["destination"], Referencia = p["reference"], Fecha = DateTime.Now,
                                Nombre = Parametros.Hijo(mensaje, "name") ?? "",
                                Datos = Convert.FromBase64String(Parametros.Hijo(mensaje, "message") ?? "")
                            });
                        }
                        return new[] { Valor(ultimoId.ToString()) };
                    case "subscriptionsList":
                        if (!sesiones.ContainsKey(p["sessionId"] ?? ""))
                            return new XElement[0];
                        var pendientes = Pendientes(p["domain"], p["application"], p["schema"]);
                        int maximo = int.Parse(p["maxSubscriptions"] ?? "0");
                        return (maximo > 0 ? pendientes.Take(maximo) : pendientes).Select(d => Documento(d, false)).ToList();
                    case "subscriptionWS":
                        if (!CuentaValida(p["user"], p["password"]))
                            return new XElement[0];
                        var referencias = p.Textos("reference");
                        return Pendientes(p["domain"], p["application"], p["schema"])
                            .Where(d => referencias.Contains(d.Referencia)).Select(d => Documento(d, true)).ToList();
                    case "confirmSubscriptionWS":
                    case "rejectSubscriptionWS":
                        if (!CuentaValida(p["user"], p["password"]))
                            return new[] { Valor("-1") };
                        var ids = p.Textos("messageIds");
                        var elegidos = documentos.Where(d => d.Pendiente && d.Dominio == p["domain"] && d.Receptor == p["application"] && ids.Contains(d.Id.ToString())).ToList();
                        if (elegidos.Count != ids.Count)
                            return new[] { Valor("0") };
                        foreach (var d in elegidos)
                        {
                            d.Pendiente = false;
                            if (operacion == "rejectSubscriptionWS")
                                d.MotivoRechazo = p["info"];
                        }
                        return new[] { Valor("1") };
                    default:
                        throw new NotSupportedException("Operation not served by the stand-in: " + operacion);
                }
            }
        }

        IEnumerable<Documento> Pendientes(string dominio, string aplicacion, string esquema) =>
            documentos.Where(d => d.Pendiente && d.Dominio == dominio && d.Receptor == aplicacion && d.Esquema == esquema).ToList();

        static XElement Valor(string texto) => new XElement(XName.Get("return", Ns), texto);

        /// <summary>An ebiDocumentWS, its elements in the client's XmlElement order.</summary>
        static XElement Documento(Documento d, bool conMensajes)
        {
            XNamespace ns = Ns;
            var documento = new XElement(ns + "return",
                new XElement(ns + "application", d.Receptor),
                new XElement(ns + "domain", d.Dominio),
                new XElement(ns + "fileSize", d.Datos.Length),
                new XElement(ns + "name", d.Nombre),
                new XElement(ns + "reference", d.Referencia),
                new XElement(ns + "type", 0),
                new XElement(ns + "applicationsub", d.Emisor),
                new XElement(ns + "date", d.Fecha.ToString("yyyy-MM-ddTHH:mm:ss")),
                new XElement(ns + "id", d.Id),
                new XElement(ns + "idsub", d.Id),
                new XElement(ns + "message", d.Nombre),
                new XElement(ns + "size", d.Datos.Length));
            if (conMensajes)
                documento.Add(new XElement(ns + "messages",
                    new XElement(ns + "name", d.Nombre),
                    new XElement(ns + "message", Convert.ToBase64String(d.Datos))));
            return documento;
        }
    }

    /// <summary>The operation's parameters, by local name.</summary>
    class Parametros
    {
        readonly XElement operacion;
        public Parametros(XElement operacion) => this.operacion = operacion;

        public string this[string nombre] => Hijo(operacion, nombre);

        public static string Hijo(XElement padre, string nombre) =>
            padre.Elements().FirstOrDefault(e => e.Name.LocalName == nombre)?.Value;

        /// <summary>An array parameter: its item children, or the repeated elements.</summary>
        public List<XElement> Lista(string nombre)
        {
            var elementos = operacion.Elements().Where(e => e.Name.LocalName == nombre).ToList();
            if (elementos.Count == 1 && elementos[0].Elements().Any() && elementos[0].Elements().All(e => e.Name.LocalName == "item"))
                return elementos[0].Elements().ToList();
            return elementos;
        }

        public List<string> Textos(string nombre) => Lista(nombre).Select(e => e.Value).ToList();
    }

    static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Xop = "http://www.w3.org/2004/08/xop/include";

        static void Main(string[] args)
        {
            var opciones = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                opciones[args[i].TrimStart('-')] = args[i + 1];
            var cuentas = opciones["cuentas"].Split(',').Select(c => c.Split('=')).ToDictionary(c => c[0], c => c[1]);
            var broker = new Broker(cuentas);
            var certificado = X509Certificate2.CreateFromPemFile(opciones["certificado"], opciones["clave"]);

            var builder = WebApplication.CreateBuilder(new string[0]);
            builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, int.Parse(opciones["puerto"]), l => l.UseHttps(certificado)));
            var app = builder.Build();
            app.Run(contexto => Atender(contexto, broker));
            app.Run();
        }

        static async Task Atender(HttpContext contexto, Broker broker)
        {
            var memoria = new MemoryStream();
            await contexto.Request.Body.CopyToAsync(memoria);
            XDocument sobre = LeerSobre(contexto.Request.ContentType, memoria.ToArray());
            XElement operacion = sobre.Root.Element(XName.Get("Body", Soap)).Elements().First();

            XElement respuesta;
            try
            {
                respuesta = new XElement(XName.Get(operacion.Name.LocalName + "Response", "http://ws.broker.ebi.tcm.com/"),
                    broker.Ejecutar(operacion.Name.LocalName, new Parametros(operacion)));
            }
            catch (Exception ex)
            {
                contexto.Response.StatusCode = 500;
                respuesta = new XElement(XName.Get("Fault", Soap), new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
            }

            var salida = new XDocument(new XElement(XName.Get("Envelope", Soap), new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(XName.Get("Body", Soap), respuesta)));
            await EscribirMtom(contexto.Response, salida);
        }

        /// <summary>
        /// The SOAP envelope of a text/xml or an MTOM (multipart/related XOP) request, with each
        /// xop:Include replaced by the base64 of the part it names. Mono's MTOM writer puts the
        /// package's MIME headers, boundary included, at the start of the body.
        /// </summary>
        static XDocument LeerSobre(string tipo, byte[] cuerpo)
        {
            if (cuerpo.Length > 0 && cuerpo[0] != '-' && cuerpo[0] != '<')
            {
                int finCabeceras = Buscar(cuerpo, Encoding.ASCII.GetBytes("\r\n\r\n"), 0);
                string linea = Encoding.ASCII.GetString(cuerpo, 0, finCabeceras).Split("\r\n")
                    .FirstOrDefault(l => l.StartsWith("Content-Type:", StringComparison.OrdinalIgnoreCase));
                if (linea != null)
                    tipo = linea.Substring(13).Trim();
            }
            var tipoContenido = MediaTypeHeaderValue.Parse(tipo);
            if (!tipoContenido.MediaType.Equals("multipart/related", StringComparison.OrdinalIgnoreCase))
                return XDocument.Load(new MemoryStream(cuerpo));

            string limite = HeaderUtilities.RemoveQuotes(tipoContenido.Boundary).ToString();
            string inicio = tipoContenido.Parameters.FirstOrDefault(p => p.Name.Equals("start", StringComparison.OrdinalIgnoreCase))?.Value.ToString().Trim('"');
            var partes = new List<(string Id, byte[] Datos)>();
            byte[] separador = Encoding.ASCII.GetBytes("--" + limite);
            int posicion = Buscar(cuerpo, separador, 0);
            while (posicion >= 0)
            {
                int comienzo = posicion + separador.Length;
                if (comienzo + 1 < cuerpo.Length && cuerpo[comienzo] == '-' && cuerpo[comienzo + 1] == '-')
                    break;
                int finCabeceras = Buscar(cuerpo, Encoding.ASCII.GetBytes("\r\n\r\n"), comienzo);
                int siguiente = Buscar(cuerpo, separador, finCabeceras);
                string cabeceras = Encoding.ASCII.GetString(cuerpo, comienzo, finCabeceras - comienzo);
                string id = cabeceras.Split("\r\n").Where(l => l.StartsWith("Content-ID:", StringComparison.OrdinalIgnoreCase))
                    .Select(l => l.Substring(11).Trim().Trim('<', '>')).FirstOrDefault();
                int longitud = siguiente - 2 - (finCabeceras + 4);
                partes.Add((id, cuerpo.Skip(finCabeceras + 4).Take(longitud).ToArray()));
                posicion = siguiente;
            }

            var raiz = partes.FirstOrDefault(p => inicio != null && p.Id == inicio.Trim('<', '>'));
            var sobre = XDocument.Load(new MemoryStream((raiz.Datos ?? partes[0].Datos)));
            foreach (var include in sobre.Descendants(XName.Get("Include", Xop)).ToList())
            {
                string cid = Uri.UnescapeDataString(include.Attribute("href").Value.Substring(4));
                include.Parent.Value = Convert.ToBase64String(partes.First(p => p.Id == cid).Datos);
            }
            return sobre;
        }

        static int Buscar(byte[] datos, byte[] patron, int desde)
        {
            for (int i = desde; i <= datos.Length - patron.Length; i++)
            {
                int j = 0;
                while (j < patron.Length && datos[i + j] == patron[j]) j++;
                if (j == patron.Length) return i;
            }
            return -1;
        }

        /// <summary>
        /// The envelope as the root part of an MTOM package. The package's MIME headers go at the
        /// start of the body too, where Mono's MTOM reader looks for them; a reader that takes them
        /// from HTTP skips them as preamble. The root part is 8bit ASCII text (other characters as
        /// character references), and binary content stays inline in base64, which is how Mono's
        /// reader reads them right.
        /// </summary>
        static async Task EscribirMtom(HttpResponse respuesta, XDocument sobre)
        {
            string limite = "uuid:" + Guid.NewGuid();
            const string raiz = "raiz@ralletec";
            string tipo = $"multipart/related; type=\"application/xop+xml\"; start=\"<{raiz}>\"; start-info=\"text/xml\"; boundary=\"{limite}\"";
            var xml = new MemoryStream();
            using (var escritor = XmlWriter.Create(xml, new XmlWriterSettings { Encoding = Encoding.ASCII, OmitXmlDeclaration = true }))
                sobre.Save(escritor);
            var paquete = new MemoryStream();
            void Texto(string t) { byte[] b = Encoding.ASCII.GetBytes(t); paquete.Write(b, 0, b.Length); }
            Texto($"MIME-Version: 1.0\r\nContent-Type: {tipo}\r\n\r\n--{limite}\r\nContent-ID: <{raiz}>\r\n" +
                  "Content-Type: application/xop+xml; charset=utf-8; type=\"text/xml\"\r\nContent-Transfer-Encoding: 8bit\r\n\r\n");
            xml.WriteTo(paquete);
            Texto($"\r\n--{limite}--\r\n");
            respuesta.ContentType = tipo;
            respuesta.ContentLength = paquete.Length;
            await respuesta.Body.WriteAsync(paquete.ToArray());
        }
    }
}
