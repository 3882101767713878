using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace RalleTec.Tests
{
    /// <summary>
    /// The EDICOM stand-in (stubs/EDICOM) on 127.0.0.1 and a free port, over HTTPS with a
    /// self-signed certificate made here and trusted with cert-sync, with accounts A and B.
    /// Stopped by its pid at the end.
    /// </summary>
    public sealed class ServidorEdicom : IDisposable
    {
        public string Url { get; }
        readonly Process servidor;

        public ServidorEdicom()
        {
            string carpeta = Programa.CarpetaTemporal();
            Programa.Ejecutar("openssl", "req -x509 -newkey rsa:2048 -nodes -keyout clave.pem -out certificado.pem -days 2 " +
                $"-subj /O=EDICOM-{Guid.NewGuid():N}/CN=127.0.0.1 -addext subjectAltName=IP:127.0.0.1", carpeta);
            // cert-sync also drops from the user's trust the certificates missing from its list,
            // so the list carries the ones trusted now (the test CA among them).
            var confiables = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            confiables.Open(OpenFlags.ReadOnly);
            File.WriteAllText(Path.Combine(carpeta, "confiables.pem"), File.ReadAllText(Path.Combine(carpeta, "certificado.pem")) +
                string.Concat(confiables.Certificates.Cast<X509Certificate2>().Select(c =>
                    "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(c.RawData, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n")));
            confiables.Close();
            Programa.Ejecutar("cert-sync", "--user confiables.pem", carpeta);

            int puerto = Programa.PuertoLibre();
            Url = $"https://127.0.0.1:{puerto}/EBIBrokerWebServiceV2";
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "RalleTec.slnx")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            string dll = Path.Combine(raiz, "stubs", "EDICOM", "bin", "Debug", "net10.0", "ServidorEDICOM.dll");
            servidor = Process.Start(new ProcessStartInfo("dotnet",
                $"{dll} --puerto {puerto} --certificado certificado.pem --clave clave.pem --cuentas A=claveA,B=claveB")
                { UseShellExecute = false, WorkingDirectory = carpeta });
            Programa.EsperarPuerto(puerto);
        }

        public void Dispose()
        {
            servidor.Kill();
            servidor.WaitForExit();
        }
    }

    [CollectionDefinition("Edicom")]
    public class ColeccionEdicom : ICollectionFixture<ServidorEdicom> { }
}
