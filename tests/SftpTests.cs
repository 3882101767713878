/*
 * Runs bcSFTP against the shared local sshd: uploads by password and by private key, downloads of
 * a file and of a folder, folder creation, deletion, host key checking and the failures it
 * reports. Each test gets a fresh local temporary folder. The remote folder and known_hosts belong
 * to the collection fixture and outlive the test. Because the server is on this machine, the tests
 * set up and check remote files straight through the file system rather than through SFTP. Every
 * call returns a bool and an out error, and the error is passed as the assertion message.
 */
using System;
using System.IO;
using System.Linq;
using RalleTec;
using Xunit;

namespace RalleTec.Tests
{
    [Collection("Sftp")]
    public class SftpTests
    {
        readonly ServidorSftp servidor;
        readonly bcSFTPInterface sftp = new bcSFTP();
        readonly string local = Programa.CarpetaTemporal();

        public SftpTests(ServidorSftp servidor) => this.servidor = servidor;

        string Local(string nombre, string contenido)
        {
            string ruta = Path.Combine(local, nombre);
            File.WriteAllText(ruta, contenido);
            return ruta;
        }

        /// <summary>
        /// When contenido is null it only builds the path, so it can name a target that must not
        /// exist yet.
        /// </summary>
        string Remoto(string nombre, string contenido = null)
        {
            string ruta = Path.Combine(servidor.Remota, nombre);
            if (contenido != null)
                File.WriteAllText(ruta, contenido);
            return ruta;
        }

        [Fact]
        public void SubirArchivoConClaveYConClavePrivada()
        {
            Assert.True(sftp.SubirArchivo(servidor.Host, ServidorSftp.Usuario, servidor.Clave, Local("a.txt", "con clave"), Remoto("a.txt"), out string error), error);
            Assert.Equal("con clave", File.ReadAllText(Remoto("a.txt")));

            Assert.True(sftp.SubirArchivoCP(servidor.Host, ServidorSftp.Usuario, servidor.ClavePrivada, Local("b.txt", "con clave privada"), Remoto("b.txt"), out error), error);
            Assert.Equal("con clave privada", File.ReadAllText(Remoto("b.txt")));
        }

        [Fact]
        public void DescargarArchivoYDirectorio()
        {
            string destino = Path.Combine(local, "descargado.txt");
            Assert.True(sftp.DescargarArchivo(servidor.Host, ServidorSftp.Usuario, servidor.Clave, Remoto("origen.txt", "remoto"), destino, out string error), error);
            Assert.Equal("remoto", File.ReadAllText(destino));

            string carpetaRemota = Remoto("carpeta");
            Directory.CreateDirectory(Path.Combine(carpetaRemota, "sub"));
            File.WriteAllText(Path.Combine(carpetaRemota, "uno.txt"), "1");
            File.WriteAllText(Path.Combine(carpetaRemota, "dos.txt"), "2");
            File.WriteAllText(Path.Combine(carpetaRemota, "sub", "tres.txt"), "3");
            string carpetaLocal = Path.Combine(local, "copia");
            Directory.CreateDirectory(carpetaLocal);
            // A longer earlier uno.txt checks that the download truncates the file instead of
            // overwriting only its start: afterwards the file must read exactly 1.
            File.WriteAllText(Path.Combine(carpetaLocal, "uno.txt"), "un contenido anterior más largo");

            Assert.True(sftp.DescargarDirectorio(servidor.Host, ServidorSftp.Usuario, servidor.Clave, carpetaRemota, carpetaLocal, out string lista, out error), error);
            // Only the two top-level files arrive; the sub folder and its tres.txt are not copied.
            Assert.Equal(new[] { "dos.txt", "uno.txt" }, Directory.GetFileSystemEntries(carpetaLocal).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("1", File.ReadAllText(Path.Combine(carpetaLocal, "uno.txt")));
            // Each line maps a remote path to a local one with =. The lines are sorted because the
            // listing order is not assumed.
            var lineas = lista.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).OrderBy(l => l);
            Assert.Equal(new[] { $"{carpetaRemota}/dos.txt={carpetaLocal}/dos.txt", $"{carpetaRemota}/uno.txt={carpetaLocal}/uno.txt" }, lineas);
        }

        [Fact]
        public void CrearCarpetaYEliminarArchivo()
        {
            Assert.True(sftp.CrearCarpeta(servidor.Host, ServidorSftp.Usuario, servidor.Clave, Remoto("nueva"), out string error), error);
            Assert.True(Directory.Exists(Remoto("nueva")));

            Assert.True(sftp.EliminarArchivo(servidor.Host, ServidorSftp.Usuario, servidor.Clave, Remoto("borrar.txt", "x"), out error), error);
            Assert.False(File.Exists(Remoto("borrar.txt")));
        }

        [Fact]
        public void RechazaUnServidorConOtraClave()
        {
            // The first connection adds the server's host key to the user's known_hosts.
            Assert.True(sftp.CrearCarpeta(servidor.Host, ServidorSftp.Usuario, servidor.Clave, Remoto("conocido"), out string error), error);
            // A .pub file holds type, base64 key and comment separated by spaces, so its first two
            // fields are what known_hosts stores after the host name.
            string[] claveHost = File.ReadAllText(Path.Combine(servidor.Carpeta, "host_rsa.pub")).Split(' ');
            Assert.Contains($"{servidor.HostConocido} {claveHost[0]} {claveHost[1]}", File.ReadAllLines(ServidorSftp.KnownHosts));

            servidor.OlvidarClave();
            // Puts the client's public key under the server's name, so the key the server presents
            // no longer matches the recorded one.
            File.AppendAllText(ServidorSftp.KnownHosts, servidor.HostConocido + " " + File.ReadAllText(servidor.ClavePrivada + ".pub"));
            try
            {
                Assert.False(sftp.SubirArchivo(servidor.Host, ServidorSftp.Usuario, servidor.Clave, Local("i.txt", "x"), Remoto("i.txt"), out error));
                Assert.StartsWith("Error", error);
                Assert.False(File.Exists(Remoto("i.txt")));
            }
            finally
            {
                // Removes the false entry even when an assertion fails, so later tests in the
                // collection can connect and record the real key again.
                servidor.OlvidarClave();
            }
        }

        [Fact]
        public void ErroresQueComprueba()
        {
            string existente = Local("existe.txt", "local");
            // The local file already exists, so the download must fail and leave its content
            // untouched.
            Assert.False(sftp.DescargarArchivo(servidor.Host, ServidorSftp.Usuario, servidor.Clave, Remoto("r.txt", "r"), existente, out string error));
            Assert.StartsWith("Error", error);
            Assert.Equal("local", File.ReadAllText(existente));

            // A missing remote file leaves no local file behind.
            string destino = Path.Combine(local, "no-descargado.txt");
            Assert.False(sftp.DescargarArchivo(servidor.Host, ServidorSftp.Usuario, servidor.Clave, Remoto("no-existe.txt"), destino, out error));
            Assert.StartsWith("Error", error);
            Assert.False(File.Exists(destino));

            // A listed name that leads out of the destination folder is not written there.
            string carpetaRemota = Remoto("salida");
            Directory.CreateDirectory(carpetaRemota);
            // The name is created by touch inside the remote folder. The check below looks in
            // local, the parent of carpetaLocal.
            Programa.Ejecutar("touch", "'..\\fuera.txt'", carpetaRemota);
            string carpetaLocal = Path.Combine(local, "salida");
            Directory.CreateDirectory(carpetaLocal);
            Assert.False(sftp.DescargarDirectorio(servidor.Host, ServidorSftp.Usuario, servidor.Clave, carpetaRemota, carpetaLocal, out string lista, out error));
            Assert.StartsWith("Error", error);
            Assert.False(File.Exists(Path.Combine(local, "fuera.txt")));

            Assert.False(sftp.SubirArchivo(servidor.Host, ServidorSftp.Usuario, servidor.Clave, Path.Combine(local, "no-existe.txt"), Remoto("n.txt"), out error));
            Assert.StartsWith("Error", error);

            // A destination folder that does not exist is reported as an error.
            Assert.False(sftp.DescargarDirectorio(servidor.Host, ServidorSftp.Usuario, servidor.Clave, servidor.Remota, Path.Combine(local, "no-existe"), out lista, out error));
            Assert.StartsWith("Error", error);

            // A wrong password fails the login, and nothing is written remotely.
            Assert.False(sftp.SubirArchivo(servidor.Host, ServidorSftp.Usuario, "clave-incorrecta", existente, Remoto("m.txt"), out error));
            Assert.StartsWith("Error", error);
            Assert.False(File.Exists(Remoto("m.txt")));
        }
    }
}
