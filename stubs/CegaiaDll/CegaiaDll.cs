// STAND-IN, NOT THE GNE PLATFORM: a small working replacement for CegaiaDll, the GNE platform's
// client library, which can't be had here. It has only the members bcGNE calls, and does the
// platform's work locally, in the folder named by the environment variable CEGAIA_PLATAFORMA:
//   cuentas.txt                 one account a line: usuario;clave;CIF
//   documentos/N/documento.dat  the file sent as document N
//   documentos/N/firma.sig      its signature: the signer's thumbprint and the file's SHA-256
//   documentos/N/estado.txt     sender, receiver, protocol, role, super and inner state,
//                               creation time (seconds since 1970), UUID, error text
//   documentos/N/auditoria.txt  one state change a line: dd/MM/yyyy|HH:mm:ss|text
// A manifest is "CLAVE=valor" pairs, one a line or separated by ';': RECEIVER (the receiver's
// CIF), PROTOCOL and ROLE. The sender is the CIF of the account logged in. A document for a CIF
// with no account is kept CLOSED/ERROR, with the reason as its error.info.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace CegaiaDll
{
    public enum FilterFields { SENDER, RECEIVER, MESSAGE_PROTOCOL, MESSAGE_ROLE, MESSAGE_STATUS_SUPER, MESSAGE_STATUS_INNER }

    public class FilterList
    {
        internal readonly List<KeyValuePair<FilterFields, string>> Filtros = new List<KeyValuePair<FilterFields, string>>();

        public void add(FilterFields field, string value) => Filtros.Add(new KeyValuePair<FilterFields, string>(field, value));
    }

    public class Response<T>
    {
        readonly bool correcto;
        readonly T datos;
        readonly string texto;

        internal Response(bool correcto, T datos, string texto)
        {
            this.correcto = correcto;
            this.datos = datos;
            this.texto = texto;
        }

        public bool wasSuccessful() => correcto;
        public T getResponseData() => datos;
        public string getResponseText() => texto;
    }

    public class StringResponse : Response<string>
    {
        internal StringResponse(bool correcto, string datos, string texto) : base(correcto, datos, texto) { }
    }

    public class MessageResponse : Response<string>
    {
        internal MessageResponse(bool correcto, string datos, string texto) : base(correcto, datos, texto) { }
    }

    public class ManifestResponse : Response<string>
    {
        internal ManifestResponse(bool correcto, string datos, string texto) : base(correcto, datos, texto) { }
    }

    public class MessageListResponse : Response<MessageList>
    {
        internal MessageListResponse(bool correcto, MessageList datos, string texto) : base(correcto, datos, texto) { }
    }

    public class MessageList
    {
        readonly List<MessageListItem> elementos;
        internal MessageList(List<MessageListItem> elementos) => this.elementos = elementos;

        public int getLength() => elementos.Count;
        public MessageListItem getItem(int index) => elementos[index];
    }

    public class MessageListItem
    {
        internal readonly Documento Documento;
        internal MessageListItem(Documento documento) => Documento = documento;

        public int getMessageId() => Documento.Id;
        public string getMessageRole() => Documento["role"];
        public string getMessageStatusSuper() => Documento["super"];
        public string getMessageStatusInner() => Documento["inner"];
        public string getMessageProtocol() => Documento["protocol"];
        public long getMessageCreationTime() => long.Parse(Documento["creation"]);
        public string getMessageUUID() => Documento["uuid"];
        public string getSender() => Documento["sender"];
        public string getReceiver() => Documento["receiver"];
    }

    public class EventResponse
    {
        readonly string superEstado, estadoInterno;

        internal EventResponse(string superEstado, string estadoInterno)
        {
            this.superEstado = superEstado;
            this.estadoInterno = estadoInterno;
        }

        public string getSuperStatusCurrent() => superEstado;
        public string getInnerStatusCurrent() => estadoInterno;
    }

    /// <summary>A document in the platform's folder.</summary>
    class Documento
    {
        public readonly int Id;
        public readonly string Carpeta;
        readonly Dictionary<string, string> estado;

        public Documento(string carpeta)
        {
            Carpeta = carpeta;
            Id = int.Parse(Path.GetFileName(carpeta));
            estado = File.ReadAllLines(Path.Combine(carpeta, "estado.txt")).Select(l => l.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1]);
        }

        public string this[string clave]
        {
            get => estado.TryGetValue(clave, out string valor) ? valor : "";
            set => estado[clave] = value;
        }

        public void Guardar(string registro)
        {
            File.WriteAllLines(Path.Combine(Carpeta, "estado.txt"), estado.Select(p => p.Key + "=" + p.Value));
            File.AppendAllText(Path.Combine(Carpeta, "auditoria.txt"), DateTime.Now.ToString("dd/MM/yyyy|HH:mm:ss", CultureInfo.InvariantCulture) + "|" + registro + Environment.NewLine);
        }
    }

    /// <summary>The platform folder and the account logged in.</summary>
    class Plataforma
    {
        public string Cif { get; private set; }

        static string Raiz => Environment.GetEnvironmentVariable("CEGAIA_PLATAFORMA")
            ?? throw new InvalidOperationException("CEGAIA_PLATAFORMA no indica la carpeta de la plataforma.");

        static string Documentos => Path.Combine(Raiz, "documentos");

        public bool Login(string usuario, string clave)
        {
            Cif = File.ReadAllLines(Path.Combine(Raiz, "cuentas.txt")).Select(l => l.Split(';'))
                .Where(c => c.Length == 3 && c[0] == usuario && c[1] == clave).Select(c => c[2]).FirstOrDefault();
            return Cif != null;
        }

        public bool ExisteCif(string cif) =>
            File.ReadAllLines(Path.Combine(Raiz, "cuentas.txt")).Any(l => l.Split(';').Length == 3 && l.Split(';')[2] == cif);

        public Documento Nuevo(Dictionary<string, string> estado, string archivo, string firma)
        {
            Directory.CreateDirectory(Documentos);
            int id = Directory.GetDirectories(Documentos).Select(d => int.Parse(Path.GetFileName(d))).DefaultIfEmpty(0).Max() + 1;
            string carpeta = Path.Combine(Documentos, id.ToString());
            Directory.CreateDirectory(carpeta);
            File.Copy(archivo, Path.Combine(carpeta, "documento.dat"));
            File.WriteAllText(Path.Combine(carpeta, "firma.sig"), firma);
            File.WriteAllLines(Path.Combine(carpeta, "estado.txt"), estado.Select(p => p.Key + "=" + p.Value));
            return new Documento(carpeta);
        }

        /// <summary>The document, when the account logged in sent or received it.</summary>
        public Documento Buscar(int id)
        {
            string carpeta = Path.Combine(Documentos, id.ToString());
            if (Cif == null || !Directory.Exists(carpeta))
                return null;
            var documento = new Documento(carpeta);
            return documento["sender"] == Cif || documento["receiver"] == Cif ? documento : null;
        }

        public IEnumerable<Documento> Todos() =>
            Directory.Exists(Documentos) ? Directory.GetDirectories(Documentos).Select(d => Buscar(int.Parse(Path.GetFileName(d)))).Where(d => d != null).OrderBy(d => d.Id) : Enumerable.Empty<Documento>();
    }

    /// <summary>The platform's client; each call after Login acts as that account.</summary>
    public class DackInterface2
    {
        internal readonly Plataforma plataforma = new Plataforma();
        string huellaDigital = "";

        static StringResponse SinSesion() => new StringResponse(false, "", " No hay sesión iniciada.");

        public StringResponse Login(string usuario, string clave) =>
            plataforma.Login(usuario, clave) ? new StringResponse(true, plataforma.Cif, "") : new StringResponse(false, "", " Usuario o clave incorrectos.");

        public void setThumbprint(string thumbprint) => huellaDigital = thumbprint ?? "";

        public StringResponse Send(string path, string manifest)
        {
            if (plataforma.Cif == null) return SinSesion();
            if (!File.Exists(path)) return new StringResponse(false, "", " No existe el archivo " + path);
            var datos = (manifest ?? "").Split(new[] { '\r', '\n', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2).ToDictionary(p => p[0].Trim().ToUpperInvariant(), p => p[1].Trim());
            if (!datos.ContainsKey("RECEIVER") || !datos.ContainsKey("PROTOCOL") || !datos.ContainsKey("ROLE"))
                return new StringResponse(false, "", " El manifiesto debe indicar RECEIVER, PROTOCOL y ROLE.");

            bool receptorConocido = plataforma.ExisteCif(datos["RECEIVER"]);
            var estado = new Dictionary<string, string>
            {
                ["sender"] = plataforma.Cif, ["receiver"] = datos["RECEIVER"], ["protocol"] = datos["PROTOCOL"], ["role"] = datos["ROLE"],
                ["super"] = receptorConocido ? "OPEN" : "CLOSED", ["inner"] = receptorConocido ? "DELIVERED" : "ERROR",
                ["creation"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(), ["uuid"] = GenerateUUID(),
                ["error"] = receptorConocido ? "" : "Destinatario desconocido: " + datos["RECEIVER"]
            };
            var documento = plataforma.Nuevo(estado, path, huellaDigital + ";" + Hash(SHA256.Create(), path));
            documento.Guardar(receptorConocido ? "Documento entregado a " + datos["RECEIVER"] : estado["error"]);
            return new StringResponse(true, documento.Id.ToString(), "");
        }

        public StringResponse Accept(int id) => Responder(id, "ACCEPTED");

        public StringResponse Reject(int id) => Responder(id, "REJECTED");

        /// <summary>Only the receiver replies, and only to an open document.</summary>
        StringResponse Responder(int id, string estado)
        {
            var documento = plataforma.Buscar(id);
            if (documento == null || documento["receiver"] != plataforma.Cif)
                return new StringResponse(false, "", " No existe el documento " + id + " para " + plataforma.Cif + ".");
            if (documento["super"] != "OPEN")
                return new StringResponse(false, "", " El documento " + id + " ya está cerrado.");
            documento["super"] = "CLOSED";
            documento["inner"] = estado;
            documento.Guardar("Documento " + (estado == "ACCEPTED" ? "aceptado" : "rechazado") + " por " + plataforma.Cif);
            return new StringResponse(true, estado, "");
        }

        public MessageResponse Receive(int id, string path)
        {
            var documento = plataforma.Buscar(id);
            if (documento == null) return new MessageResponse(false, "", " No existe el documento " + id + ".");
            File.Copy(Path.Combine(documento.Carpeta, "documento.dat"), path, true);
            return new MessageResponse(true, path, "");
        }

        public MessageResponse ReceiveZIP(int id, string path)
        {
            var documento = plataforma.Buscar(id);
            if (documento == null) return new MessageResponse(false, "", " No existe el documento " + id + ".");
            if (File.Exists(path)) File.Delete(path);
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                zip.CreateEntryFromFile(Path.Combine(documento.Carpeta, "documento.dat"), "document.dat");
                zip.CreateEntryFromFile(Path.Combine(documento.Carpeta, "firma.sig"), "signature.sig");
            }
            return new MessageResponse(true, path, "");
        }

        public MessageListResponse List(FilterList filters)
        {
            if (plataforma.Cif == null) return new MessageListResponse(false, null, " No hay sesión iniciada.");
            var campos = new Dictionary<FilterFields, string>
            {
                [FilterFields.SENDER] = "sender", [FilterFields.RECEIVER] = "receiver", [FilterFields.MESSAGE_PROTOCOL] = "protocol",
                [FilterFields.MESSAGE_ROLE] = "role", [FilterFields.MESSAGE_STATUS_SUPER] = "super", [FilterFields.MESSAGE_STATUS_INNER] = "inner"
            };
            var encontrados = plataforma.Todos().Where(d => filters.Filtros.All(f => f.Value == "*" || d[campos[f.Key]] == f.Value));
            return new MessageListResponse(true, new MessageList(encontrados.Select(d => new MessageListItem(d)).ToList()), "");
        }

        /// <summary>
        /// The audit record: for EDI_EDIVERSA an XML document with the error.info variable and an
        /// update element for each state change; for the other protocols, text lines.
        /// </summary>
        public ManifestResponse Audit(int id)
        {
            var documento = plataforma.Buscar(id);
            if (documento == null) return new ManifestResponse(false, "", " No existe el documento " + id + ".");
            var cambios = File.ReadAllLines(Path.Combine(documento.Carpeta, "auditoria.txt")).Select(l => l.Split(new[] { '|' }, 3)).ToList();
            if (documento["protocol"] != "EDI_EDIVERSA")
                return new ManifestResponse(true, string.Join(Environment.NewLine, new[] { documento["error"] }.Concat(cambios.Select(c => string.Join(" ", c)))), "");

            var auditoria = new System.Xml.Linq.XElement("audit", new System.Xml.Linq.XAttribute("document", id),
                new System.Xml.Linq.XElement("variables", new System.Xml.Linq.XElement("variable", new System.Xml.Linq.XAttribute("key", "error.info"), documento["error"])),
                cambios.Select(c => new System.Xml.Linq.XElement("update", new System.Xml.Linq.XAttribute("date", c[0]), new System.Xml.Linq.XAttribute("time", c[1]),
                    new System.Xml.Linq.XElement("log", c[2]))));
            return new ManifestResponse(true, auditoria.ToString(), "");
        }

        public string GenerateUUID() => Guid.NewGuid().ToString();

        public string GetFileHash(string path) => Hash(MD5.Create(), path);

        internal static string Hash(HashAlgorithm algoritmo, string path)
        {
            using (algoritmo)
            using (var archivo = File.OpenRead(path))
                return string.Concat(algoritmo.ComputeHash(archivo).Select(b => b.ToString("x2")));
        }
    }

    /// <summary>The older client: Login answers with a bool.</summary>
    public class DackInterface
    {
        readonly DackInterface2 cliente = new DackInterface2();

        public bool Login(string usuario, string clave) => cliente.Login(usuario, clave).wasSuccessful();

        public EventResponse EventQuery(int id)
        {
            var documento = cliente.plataforma.Buscar(id);
            if (documento == null) throw new InvalidOperationException("No existe el documento " + id + ".");
            return new EventResponse(documento["super"], documento["inner"]);
        }

        /// <summary>Whether the signature was made for this file: its SHA-256 is the one signed.</summary>
        public bool CheckDocument(string path, string signature)
        {
            string[] partes = (signature ?? "").Trim().Split(';');
            return partes.Length == 2 && partes[1] == DackInterface2.Hash(SHA256.Create(), path);
        }
    }
}
