/*
 * Builds a throwaway certificate authority for tests that need real signing certificates. openssl,
 * run through Programa.Ejecutar in a fresh temporary folder, makes a CA, issues three signers and
 * a CRL that revokes one of them, and certmgr puts them into the current user's stores. An
 * HttpListener thread then serves that CRL at the address written into every signer. Programa's
 * helpers are also used by other test classes for ports, temporary folders and child processes.
 * Dispose stops the listener and takes the certificates out of the stores again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Xunit;

namespace RalleTec.Tests
{
    /// <summary>
    /// Runs a program and returns its standard output; a non-zero exit fails the test.
    /// </summary>
    static class Programa
    {
        /// <summary>
        /// Any tool that exits non-zero throws with both its output and its error text, so a failed
        /// openssl or certmgr step stops the fixture at that step.
        /// </summary>
        public static string Ejecutar(string programa, string argumentos, string carpeta = null)
        {
            var inicio = new ProcessStartInfo(programa, argumentos)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = System.Text.Encoding.UTF8,
                WorkingDirectory = carpeta ?? Environment.CurrentDirectory
            };
            using (var proceso = Process.Start(inicio))
            {
                // Standard error is drained asynchronously while standard output is read to the
                // end; reading both synchronously, one after the other, could block if the child
                // fills the error pipe while this side waits on the output.
                var error = proceso.StandardError.ReadToEndAsync();
                string salida = proceso.StandardOutput.ReadToEnd();
                proceso.WaitForExit();
                if (proceso.ExitCode != 0)
                    throw new InvalidOperationException($"{programa} {argumentos}: {salida} {error.Result}");
                return salida;
            }
        }

        /// <summary>
        /// Binding to port 0 lets the system pick a free loopback port; the listener is stopped
        /// again at once, and only the number is kept for a server that binds it later.
        /// </summary>
        public static int PuertoLibre()
        {
            var escucha = new TcpListener(IPAddress.Loopback, 0);
            escucha.Start();
            int puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
            escucha.Stop();
            return puerto;
        }

        /// <summary>Waits until a server accepts connections on 127.0.0.1 and that port.</summary>
        public static void EsperarPuerto(int puerto)
        {
            // Retries every 100 ms. The exception filter stops catching once intento reaches 100,
            // so the 101st refused connection, after about ten seconds, lets the SocketException
            // out to the caller.
            for (int intento = 0; ; intento++)
            {
                try { using (new TcpClient("127.0.0.1", puerto)) return; }
                catch (SocketException) when (intento < 100) { System.Threading.Thread.Sleep(100); }
            }
        }

        public static string CarpetaTemporal()
        {
            // The GUID in "N" form gives 32 hex digits without dashes, so each call gets a folder
            // of its own.
            string carpeta = Path.Combine(Path.GetTempPath(), "RalleTec-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            return carpeta;
        }
    }

    /// <summary>
    /// A test CA and three signers made with openssl: a good one, an expired one and a revoked
    /// one. Each signer names the CA's CRL, served over HTTP on 127.0.0.1. The signers go with
    /// their keys into CurrentUser\My and the CA into Trust (certmgr), and leave at the end.
    /// </summary>
    public sealed class Certificados : IDisposable
    {
        /// <summary>
        /// Password of each signer's .pfx, used by openssl on export and by certmgr on import.
        /// </summary>
        public const string ClavePfx = "clave";
        /// <summary>
        /// Initialised before the constructor body runs, so the folder already exists when ca.cnf
        /// and the counter files are written into it.
        /// </summary>
        public string Carpeta { get; } = Programa.CarpetaTemporal();
        public X509Certificate2 CA { get; }
        public X509Certificate2 Valido { get; }
        public X509Certificate2 Expirado { get; }
        public X509Certificate2 Revocado { get; }
        readonly HttpListener servidorCrl = new HttpListener();

        public Certificados()
        {
            // The port is picked first because its number goes into the CRL distribution point of
            // the firmante extension, and so into every signer issued afterwards; the listener
            // must later bind this same port.
            int puerto = Programa.PuertoLibre();
            File.WriteAllText(Path.Combine(Carpeta, "ca.cnf"), $@"[ ca ]
default_ca = ca_pruebas
[ ca_pruebas ]
dir = {Carpeta}
database = $dir/index.txt
new_certs_dir = $dir
serial = $dir/serial
crlnumber = $dir/crlnumber
certificate = $dir/ca.crt
private_key = $dir/ca.key
default_md = sha256
default_days = 365
default_crl_days = 30
policy = politica
unique_subject = no
[ politica ]
commonName = supplied
[ firmante ]
basicConstraints = CA:FALSE
keyUsage = digitalSignature, nonRepudiation, keyEncipherment
crlDistributionPoints = URI:http://127.0.0.1:{puerto}/ca.crl
");
            // openssl ca keeps its record of issued certificates in index.txt and reads serial and
            // crlnumber as hex counters; all three must exist before the first ca command.
            File.WriteAllText(Path.Combine(Carpeta, "index.txt"), "");
            File.WriteAllText(Path.Combine(Carpeta, "serial"), "1000\n");
            File.WriteAllText(Path.Combine(Carpeta, "crlnumber"), "1000\n");
            Openssl("req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.crt -days 3650 -subj /CN=RalleTec-CA-Pruebas " +
                    "-addext basicConstraints=critical,CA:TRUE -addext keyUsage=critical,keyCertSign,cRLSign");
            CA = new X509Certificate2(Path.Combine(Carpeta, "ca.crt"));
            // The CA is made trusted before any signer is issued; Dispose later removes it through
            // StoreName.Root.
            Programa.Ejecutar("certmgr", "-add -c Trust ca.crt", Carpeta);

            Valido = Firmante("valido", "");
            Expirado = Firmante("expirado", "-startdate 20200101000000Z -enddate 20210101000000Z");
            Revocado = Firmante("revocado", "");
            // Revocation has to follow the issuing of revocado.crt, and the CRL is generated after
            // it so the published list contains that serial; openssl writes PEM, which is then
            // turned into DER for the HTTP response.
            Openssl("ca -batch -config ca.cnf -revoke revocado.crt -crl_reason keyCompromise");
            Openssl("ca -batch -config ca.cnf -gencrl -out ca.crl.pem");
            Openssl("crl -in ca.crl.pem -outform DER -out ca.crl");

            // The listener starts only after ca.crl exists, since ServirCrl reads that file on
            // every request; as a background thread it does not keep the test process alive.
            servidorCrl.Prefixes.Add($"http://127.0.0.1:{puerto}/");
            servidorCrl.Start();
            new Thread(ServirCrl) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Now and then Mono's store gives a fresh key back without its private key; such a
        /// signer could not sign, so it leaves the store and is made again.
        /// </summary>
        X509Certificate2 Firmante(string nombre, string fechas)
        {
            while (true)
            {
                // Each pass makes a fresh key and request with the same common name;
                // unique_subject = no in ca.cnf lets openssl ca issue again for a subject it has
                // already recorded, and each retry takes the next serial.
                Openssl($"req -newkey rsa:2048 -nodes -keyout {nombre}.key -out {nombre}.csr -subj /CN={nombre}");
                Openssl($"ca -batch -config ca.cnf -in {nombre}.csr -out {nombre}.crt -extensions firmante -notext {fechas}");
                Openssl($"pkcs12 -export -inkey {nombre}.key -in {nombre}.crt -out {nombre}.pfx -passout pass:{ClavePfx} " +
                        "-keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
                // importKey stores the key together with its certificate, and the certificate is
                // then added on its own as well; the check below looks through every copy with
                // this thumbprint for one that carries the private key.
                Programa.Ejecutar("certmgr", $"-importKey -c -p {ClavePfx} My {nombre}.pfx", Carpeta);
                Programa.Ejecutar("certmgr", $"-add -c My {nombre}.crt", Carpeta);
                var certificado = new X509Certificate2(Path.Combine(Carpeta, nombre + ".crt"));
                var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                bool conClave = store.Certificates.Find(X509FindType.FindByThumbprint, certificado.Thumbprint, false)
                    .Cast<X509Certificate2>().Any(c => c.HasPrivateKey);
                store.Close();
                if (conClave)
                    return certificado;
                // Only this keyless certificate is removed before the loop starts over; the number
                // of retries has no limit.
                Quitar(StoreName.My, certificado);
            }
        }

        void Openssl(string argumentos) => Programa.Ejecutar("openssl", argumentos, Carpeta);

        void ServirCrl()
        {
            // Every request gets the same CRL bytes, whatever path it asks for.
            while (servidorCrl.IsListening)
            {
                HttpListenerContext contexto;
                // GetContext throws once Dispose closes the listener, and that is how this thread
                // ends.
                try { contexto = servidorCrl.GetContext(); }
                catch (Exception) { return; }
                byte[] crl = File.ReadAllBytes(Path.Combine(Carpeta, "ca.crl"));
                contexto.Response.ContentType = "application/pkix-crl";
                contexto.Response.OutputStream.Write(crl, 0, crl.Length);
                contexto.Response.Close();
            }
        }

        public void Dispose()
        {
            // Closing the listener first ends ServirCrl; the signers then leave My, and the CA
            // leaves Root of the current user.
            servidorCrl.Close();
            Quitar(StoreName.My, Valido, Expirado, Revocado);
            Quitar(StoreName.Root, CA);
        }

        static void Quitar(StoreName almacen, params X509Certificate2[] certificados)
        {
            var store = new X509Store(almacen, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            foreach (var certificado in certificados)
                store.Remove(certificado);
            store.Close();
        }
    }

    /// <summary>
    /// xUnit builds one Certificados for all test classes marked [Collection("Certificados")] and
    /// disposes it after the last of them, so the openssl work and the store changes happen once
    /// per run.
    /// </summary>
    [CollectionDefinition("Certificados")]
    public class ColeccionCertificados : ICollectionFixture<Certificados> { }
}
