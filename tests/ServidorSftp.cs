/*
 * Starts a private sshd on a free local port for SFTP tests and gives them the account, password,
 * key and folders to use. The property initializers create the password and the temporary folder
 * before the constructor body runs. The constructor then makes sure the system account exists with
 * that password, and writes host and client keys plus an sshd_config that keeps keys, pid and
 * authorized keys inside that folder. Only after that does it start sshd and wait for the port.
 * The host's known_hosts line is cleared before start and again after stop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace RalleTec.Tests
{
    /// <summary>
    /// Debian's OpenSSH server on 127.0.0.1 and a free port, with its own sshd_config and host
    /// key, for a test account whose password and RSA key (PEM) are made here. Stopped by its
    /// pid at the end, when its host key leaves the user's known_hosts.
    /// </summary>
    public sealed class ServidorSftp : IDisposable
    {
        public const string Usuario = "ralletecsftp";
        public string Clave { get; } = Guid.NewGuid().ToString("N");
        public string Carpeta { get; } = Programa.CarpetaTemporal();
        public string Remota => Path.Combine(Carpeta, "remoto");
        public string ClavePrivada => Path.Combine(Carpeta, "cliente_rsa");
        public string Host { get; }
        public string HostConocido { get; }
        public static string KnownHosts => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".ssh", "known_hosts");
        readonly Process sshd;

        public ServidorSftp()
        {
            int puerto = Programa.PuertoLibre();
            Host = $"127.0.0.1:{puerto}/";
            HostConocido = $"[127.0.0.1]:{puerto}";
            OlvidarClave();
            // An InvalidOperationException from id is taken to mean the account is missing, so it
            // is then created with a home directory.
            try { Programa.Ejecutar("id", Usuario); }
            catch (InvalidOperationException) { Programa.Ejecutar("useradd", $"-m -s /bin/sh {Usuario}"); }
            string resumen = Programa.Ejecutar("openssl", $"passwd -6 {Clave}").Trim();
            Programa.Ejecutar("usermod", $"-p {resumen} {Usuario}");

            Programa.Ejecutar("ssh-keygen", "-q -t rsa -b 2048 -N \"\" -f host_rsa", Carpeta);
            Programa.Ejecutar("ssh-keygen", "-q -m PEM -t rsa -b 2048 -N \"\" -f cliente_rsa", Carpeta);
            File.Copy(ClavePrivada + ".pub", Path.Combine(Carpeta, "authorized_keys"));
            Directory.CreateDirectory(Remota);
            // The remote folder lies in the runner's temporary folder, so the account is given
            // ownership of it to be able to write there.
            Programa.Ejecutar("chown", $"{Usuario} {Remota}");
            Directory.CreateDirectory("/run/sshd");
            File.WriteAllText(Path.Combine(Carpeta, "sshd_config"), $@"Port {puerto}
ListenAddress 127.0.0.1
HostKey {Carpeta}/host_rsa
PidFile {Carpeta}/sshd.pid
AuthorizedKeysFile {Carpeta}/authorized_keys
PasswordAuthentication yes
PubkeyAuthentication yes
KbdInteractiveAuthentication no
UsePAM no
StrictModes no
AllowUsers {Usuario}
Subsystem sftp internal-sftp
");
            sshd = Process.Start(new ProcessStartInfo("/usr/sbin/sshd", $"-D -e -f {Carpeta}/sshd_config") { UseShellExecute = false });
            Programa.EsperarPuerto(puerto);
        }

        public void OlvidarClave()
        {
            if (File.Exists(KnownHosts))
                File.WriteAllLines(KnownHosts, File.ReadAllLines(KnownHosts).Where(l => !l.StartsWith(HostConocido + " ")));
        }

        public void Dispose()
        {
            sshd.Kill();
            sshd.WaitForExit();
            OlvidarClave();
        }
    }

    [CollectionDefinition("Sftp")]
    public class ColeccionSftp : ICollectionFixture<ServidorSftp> { }
}
