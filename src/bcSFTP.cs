/*
 * Exposes SFTP operations to COM callers: download a file or a folder, delete, upload with a
 * password or a private key file, and create a folder. Each public method first takes an optional
 * ":port/" out of the host with GetPortNumber, then opens an SftpClient. It hooks CheckHostKey to
 * HostKeyReceived before Connect, runs one internal helper and disconnects. Exceptions inside the
 * try become false plus an "Error:" message. CheckHostKey reads and extends the user's
 * known_hosts, and GetLocalPath keeps downloaded names inside the destination folder.
 */
using System;
using System.Runtime.InteropServices;
using Renci.SshNet;
using System.Text.RegularExpressions;
using Renci.SshNet.Sftp;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Renci.SshNet.Common;

namespace RalleTec
{
    /// <summary>
    /// Clase para transferir archivos por SFTP
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("RalleTec.bcSFTP")]
    [Guid("9BFF2023-8F34-4455-A0B1-4B8D5321D486")]
    [ComVisible(true)]

    public class bcSFTP : bcSFTPInterface
    {
        #region Public methods

        public bool DescargarArchivo(string host, string codigoUsuario, string claveAcceso, string pathArchivoOrigen, string pathArchivoDestino, out string msgError)
        {
            msgError = "";
            bool proceso = true;
            // Refuses to overwrite: an existing local target makes the call return false without
            // connecting.
            if (!System.IO.File.Exists(pathArchivoDestino))
            {
                // GetPortNumber runs outside the try, so an exception it throws reaches the caller
                // instead of msgError.
                var port = GetPortNumber(host);
                if (port > -1)
                {
                    // Example: "sftp.example.com:2222/" becomes "sftp.example.com" and the port is
                    // passed separately.
                    host = host.Replace(":" + port + "/", "");
                    using (var client = new SftpClient(host, port, codigoUsuario, claveAcceso))
                    {
                        try
                        {
                            // Must be attached before Connect, because the host key is checked
                            // during the connection handshake.
                            client.HostKeyReceived += CheckHostKey;
                            client.Connect();
                            DownloadFile(client, pathArchivoOrigen, pathArchivoDestino);
                            client.Disconnect();
                        }
                        catch (Exception ex)
                        {
                            proceso = false;
                            msgError += "Error:" + ex.Message;
                        }
                    }
                }
                else
                {
                    // Without a parsed port, the host string goes to SftpClient unchanged and the
                    // library's default port is used.
                    using (var client = new SftpClient(host, codigoUsuario, claveAcceso))
                    {
                        try
                        {
                            client.HostKeyReceived += CheckHostKey;
                            client.Connect();
                            DownloadFile(client, pathArchivoOrigen, pathArchivoDestino);
                            client.Disconnect();
                        }
                        catch (Exception ex)
                        {
                            proceso = false;
                            msgError += "Error:" + ex.Message;
                        }
                    }
                }
            }
            else
            {
                proceso = false;
                msgError = "Error: El archivo de destino ya existe.";
            }
            return proceso;
        }

        public bool DescargarDirectorio(string host, string codigoUsuario, string claveAcceso, string pathOrigen, string pathDestino, out string listaArchivosDescargados, out string msgError)
        {
            msgError = "";
            listaArchivosDescargados = "";
            bool proceso = true;
            // Unlike DescargarArchivo, this needs an existing local folder and may overwrite files
            // inside it.
            if (Directory.Exists(pathDestino))
            {
                var port = GetPortNumber(host);
                if (port > -1)
                {
                    host = host.Replace(":" + port + "/", "");
                    using (var client = new SftpClient(host, port, codigoUsuario, claveAcceso))
                    {
                        try
                        {
                            client.HostKeyReceived += CheckHostKey;
                            client.Connect();
                            // recursive is left at false, so subfolders on the server are skipped.
                            // The returned list is only assigned if the whole folder succeeds; on
                            // an exception it stays "", even though files already fetched remain
                            // on disk.
                            listaArchivosDescargados = DownloadDirectory(client, pathOrigen, pathDestino);
                            client.Disconnect();
                        }
                        catch (Exception ex)
                        {
                            proceso = false;
                            msgError = "Error:" + ex.Message;
                        }
                    }
                }
                else
                {
                    using (var client = new SftpClient(host, codigoUsuario, claveAcceso))
                    {
                        try
                        {
                            client.HostKeyReceived += CheckHostKey;
                            client.Connect();
                            listaArchivosDescargados = DownloadDirectory(client, pathOrigen, pathDestino);
                            client.Disconnect();
                        }
                        catch (Exception ex)
                        {
                            proceso = false;
                            msgError = "Error:" + ex.Message;
                        }
                    }
                }
            }
            else
            {
                proceso = false;
                msgError = "Error: La carpeta de destino no existe.";
            }
            return proceso;
        }

        public bool EliminarArchivo(string host, string codigoUsuario, string claveAcceso, string pathArchivo, out string msgError)
        {
            msgError = "";
            bool proceso = true;
            // No local check is made first; a missing remote file surfaces as an exception from
            // the server and is reported in msgError.
            var port = GetPortNumber(host);
            if (port > -1)
            {
                host = host.Replace(":" + port + "/", "");
                using (var client = new SftpClient(host, port, codigoUsuario, claveAcceso))
                {
                    try
                    {
                        client.HostKeyReceived += CheckHostKey;
                        client.Connect();
                        DeleteFile(client, pathArchivo);
                        client.Disconnect();
                    }
                    catch (Exception ex)
                    {
                        proceso = false;
                        msgError = "Error:" + ex.Message;
                    }
                }
            }
            else
            {
                using (var client = new SftpClient(host, codigoUsuario, claveAcceso))
                {
                    try
                    {
                        client.HostKeyReceived += CheckHostKey;
                        client.Connect();
                        DeleteFile(client, pathArchivo);
                        client.Disconnect();
                    }
                    catch (Exception ex)
                    {
                        proceso = false;
                        msgError = "Error:" + ex.Message;
                    }
                }
            }
            return proceso;
        }

        public bool SubirArchivo(string host, string codigoUsuario, string claveAcceso, string pathArchivoOrigen, string pathDestino, out string msgError)
        {
            msgError = "";
            bool proceso = true;
            // Checks only the local source; pathDestino is the remote file path and is not checked
            // before uploading.
            if (System.IO.File.Exists(pathArchivoOrigen))
            {
                var port = GetPortNumber(host);
                if (port > -1)
                {
                    host = host.Replace(":" + port + "/", "");
                    using (var client = new SftpClient(host, port, codigoUsuario, claveAcceso))
                    {
                        try
                        {
                            client.HostKeyReceived += CheckHostKey;
                            client.Connect();
                            UploadFile(client, pathArchivoOrigen, pathDestino);
                            client.Disconnect();
                        }
                        catch (Exception ex)
                        {
                            proceso = false;
                            msgError = "Error:" + ex.Message;
                        }
                    }
                }
                else
                {
                    using (var client = new SftpClient(host, codigoUsuario, claveAcceso))
                    {
                        try
                        {
                            client.HostKeyReceived += CheckHostKey;
                            client.Connect();
                            UploadFile(client, pathArchivoOrigen, pathDestino);
                            client.Disconnect();
                        }
                        catch (Exception ex)
                        {
                            proceso = false;
                            msgError = "Error:" + ex.Message;
                        }
                    }
                }
            }
            else
            {
                proceso = false;
                msgError = "Error: El archivo de origen no existe.";
            }
            return proceso;
        }

        public bool SubirArchivoCP(string host, string codigoUsuario, string pathArchivoClavePrivada, string pathArchivoOrigen, string pathDestino, out string msgError)
        {
            msgError = "";
            bool proceso = true;
            if (System.IO.File.Exists(pathArchivoOrigen))
            {
                // The key file is read before any try block, so whatever the PrivateKeyFile
                // constructor throws reaches the caller rather than msgError.
                PrivateKeyFile pkFile = new PrivateKeyFile(pathArchivoClavePrivada);
                PrivateKeyFile[] arrayPk = { pkFile };
                var port = GetPortNumber(host);
                if (port > -1)
                {
                    host = host.Replace(":" + port + "/", "");
                    // Authenticates with the key in arrayPk instead of a password; the rest of the
                    // flow matches SubirArchivo.
                    using (var client = new SftpClient(host, port, codigoUsuario, arrayPk))
                    {
                        try
                        {
                            client.HostKeyReceived += CheckHostKey;
                            client.Connect();
                            UploadFile(client, pathArchivoOrigen, pathDestino);
                            client.Disconnect();
                        }
                        catch (Exception ex)
                        {
                            proceso = false;
                            msgError = "Error:" + ex.Message;
                        }
                    }
                }
                else
                {
                    using (var client = new SftpClient(host, codigoUsuario, arrayPk))
                    {
                        try
                        {
                            client.HostKeyReceived += CheckHostKey;
                            client.Connect();
                            UploadFile(client, pathArchivoOrigen, pathDestino);
                            client.Disconnect();
                        }
                        catch (Exception ex)
                        {
                            proceso = false;
                            msgError = "Error:" + ex.Message;
                        }
                    }
                }
            }
            else
            {
                proceso = false;
                msgError = "Error: El archivo de origen no existe.";
            }
            return proceso;
        }

        public bool CrearCarpeta(string host, string codigoUsuario, string claveAcceso, string pathCarpeta, out string msgError)
        {
            msgError = "";
            bool proceso = true;
            var port = GetPortNumber(host);
            if (port > -1)
            {
                host = host.Replace(":" + port + "/", "");
                using (var client = new SftpClient(host, port, codigoUsuario, claveAcceso))
                {
                    try
                    {
                        client.HostKeyReceived += CheckHostKey;
                        client.Connect();
                        // Any failure the server reports, such as an existing folder, becomes an
                        // exception and then msgError.
                        CreateDirectory(client, pathCarpeta);
                        client.Disconnect();
                    }
                    catch (Exception ex)
                    {
                        proceso = false;
                        msgError = "Error:" + ex.Message;
                    }
                }
            }
            else
            {
                using (var client = new SftpClient(host, codigoUsuario, claveAcceso))
                {
                    try
                    {
                        client.HostKeyReceived += CheckHostKey;
                        client.Connect();
                        CreateDirectory(client, pathCarpeta);
                        client.Disconnect();
                    }
                    catch (Exception ex)
                    {
                        proceso = false;
                        msgError = "Error:" + ex.Message;
                    }
                }
            }
            return proceso;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Lists source on the server and downloads each regular file into destination. Each file
        /// adds a line "remote=local" to the result, for example "/in/a.txt=C:\dest\a.txt".
        /// Symbolic links are skipped, even when they point to files. With recursive true, each
        /// subfolder is created locally and walked in turn, and its lines plus one more newline are
        /// added. The first failure throws out of the loop, and files already written stay in
        /// place.
        /// </summary>
        internal string DownloadDirectory(SftpClient client, string source, string destination, bool recursive = false)
        {
            string listaArchivos = "";
            var files = client.ListDirectory(source);

            foreach (SftpFile file in files)
            {
                if (!file.IsDirectory && !file.IsSymbolicLink)
                {
                    // GetLocalPath throws before any file is created if the listed name would
                    // escape destination.
                    string path = GetLocalPath(destination, file.Name);
                    DownloadFile(client, file.FullName, path);

                    listaArchivos += file.FullName + "=" + path + Environment.NewLine;
                }
                else if (file.IsDirectory && file.Name != "." && file.Name != "..")
                {
                    if (recursive)
                    {
                        var directory = Directory.CreateDirectory(GetLocalPath(destination, file.Name));
                        listaArchivos += DownloadDirectory(client, file.FullName, directory.FullName, recursive) + Environment.NewLine;
                    }
                }
            }
            return listaArchivos;
        }

        /// <summary>
        /// The local path for a name that the server lists, refused when it would land outside the
        /// destination folder ("\" counts as a separator too, as on Windows).
        /// </summary>
        internal string GetLocalPath(string destination, string name)
        {
            // A rooted name makes Path.Combine return the name itself, which then fails the prefix
            // test below.
            string path = Path.Combine(destination, name);
            // A trailing separator is trimmed and exactly one is added, so "C:\dest" matches
            // "C:\dest\a.txt" but not "C:\dest2\a.txt".
            string carpeta = Path.GetFullPath(destination.Replace('\\', '/')).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            // Example: destination "C:\in" with name "..\out.txt" resolves to "C:\out.txt", which
            // lacks the prefix "C:\in\", so the call throws.
            if (!Path.GetFullPath(path.Replace('\\', '/')).StartsWith(carpeta, StringComparison.Ordinal))
                throw new IOException("El archivo remoto " + name + " queda fuera de la carpeta de destino.");
            return path;
        }

        /// <summary>
        /// An existing file is overwritten whole (DescargarArchivo refuses existing targets, but
        /// DownloadDirectory does not). A failed download leaves no partial file behind.
        /// </summary>
        internal void DownloadFile(SftpClient client, string pathArchivo, string pathDestino)
        {
            try
            {
                // File.Create truncates an existing file, so a rerun replaces earlier content
                // instead of appending to it.
                using (Stream file = File.Create(pathDestino))
                {
                    client.DownloadFile(pathArchivo, file);
                }
            }
            catch
            {
                // Runs after the using block has closed the stream, so the file is no longer held
                // open; the bare throw keeps the original exception and its stack trace.
                File.Delete(pathDestino);
                throw;
            }
        }

        internal void DeleteFile(SftpClient client, string pathArchivo)
        {
            client.DeleteFile(pathArchivo);
        }

        internal void UploadFile(SftpClient client, string pathArchivo, string pathDestino)
        {
            using (Stream file = File.OpenRead(pathArchivo))
            {
                // The local file stays open only for the upload and is closed even if the transfer
                // throws.
                client.UploadFile(file, pathDestino);
            }
        }

        internal void CreateDirectory(SftpClient client, string pathCarpeta)
        {
            client.CreateDirectory(pathCarpeta);
        }

        /// <summary>
        /// Checks the server's host key against the user's known_hosts (.ssh/known_hosts in the
        /// user's profile, OpenSSH's file and format). A host not yet listed is trusted and added;
        /// a listed host must present one of its listed keys, or the connection is refused.
        /// </summary>
        internal void CheckHostKey(object sender, HostKeyEventArgs e)
        {
            ConnectionInfo info = ((BaseClient)sender).ConnectionInfo;
            // Uses known_hosts naming: port 22 is written as the bare host, and other ports as
            // "[host]:port". Example: Sftp.Example.com on 2222 gives "[sftp.example.com]:2222".
            string host = (info.Port == 22 ? info.Host : "[" + info.Host + "]:" + info.Port).ToLowerInvariant();
            // The whole key blob in base64, the same form as the third field of a known_hosts
            // line, so a plain string comparison is enough.
            string clave = Convert.ToBase64String(e.HostKey);
            string carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".ssh");
            string knownHosts = Path.Combine(carpeta, "known_hosts");
            bool listado = false;
            if (File.Exists(knownHosts))
            {
                foreach (string linea in File.ReadAllLines(knownHosts))
                {
                    // Fields are a comma-separated name list, the key type and the base64 key.
                    // Lines with fewer than three fields, such as blank ones, are ignored.
                    string[] campos = linea.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (campos.Length >= 3 && campos[0].Split(',').Any(nombre => HostMatches(nombre, host)))
                    {
                        listado = true;
                        // Only the key text is compared, not the type field. A listed host whose
                        // key differs here keeps scanning, so a later line for the same host may
                        // still match.
                        if (campos[2] == clave)
                        {
                            e.CanTrust = true;
                            return;
                        }
                    }
                }
            }
            // False only when the host was listed and none of its keys matched. SSH.NET then stops
            // Connect with an exception, which the public method reports in msgError.
            e.CanTrust = !listado;
            // For an unlisted host the connection goes ahead, and a line "host type key" is
            // appended; the .ssh folder and the file are created when missing. Example: length
            // bytes 00 00 00 07 read as 7, so seven ASCII bytes follow as the type.
            if (!listado)
            {
                // The key starts with its type ("ssh-rsa", ...) after a 4-byte length.
                string tipo = Encoding.ASCII.GetString(e.HostKey, 4, e.HostKey[0] << 24 | e.HostKey[1] << 16 | e.HostKey[2] << 8 | e.HostKey[3]);
                Directory.CreateDirectory(carpeta);
                File.AppendAllText(knownHosts, host + " " + tipo + " " + clave + "\n");
            }
        }

        /// <summary>
        /// A known_hosts name is the host itself or, hashed, "|1|salt|hash": the HMAC-SHA1 of the
        /// host keyed with the salt.
        /// </summary>
        internal bool HostMatches(string nombre, string host)
        {
            string[] partes = nombre.Split('|');
            // Splitting "|1|salt|hash" gives four parts: "", "1", salt and hash. Anything else is
            // matched as a plain name, ignoring case.
            if (!nombre.StartsWith("|1|") || partes.Length != 4)
                return string.Equals(nombre, host, StringComparison.OrdinalIgnoreCase);
            // The salt is base64 and becomes the HMAC key; malformed base64 throws FormatException
            // here.
            using (HMACSHA1 hmac = new HMACSHA1(Convert.FromBase64String(partes[2])))
            {
                // The host is hashed exactly as CheckHostKey built it, already lowercased and in
                // "[host]:port" form for other ports, which is how it must match.
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(host))) == partes[3];
            }
        }

        internal int GetPortNumber(string host)
        {
            int port = -1;
            // Requires a "/" after the host. "host:2222/" yields 2222, while "host:2222" without a
            // slash, and "host/", both yield -1.
            Regex r = new Regex(@"^[^/]+?(?<port>:\d+)?/");
            Match m = r.Match(host);
            if (m.Success && m.Groups["port"].Success)
            {
                var portTxt = m.Result("${port}");
                portTxt = portTxt.Replace(":", "");
                // Digits too many for an int make int.Parse throw OverflowException; a value that
                // fits is returned without range checks.
                port = int.Parse(portTxt);
            }
            return port;
        }

        #endregion
    }
}
