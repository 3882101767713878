/*
 * Streams one file through a GZipStream to compress or decompress it into another file. Each
 * method returns an empty string on success, or "Error: " plus the exception message, so callers
 * check the returned text instead of catching exceptions.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;

namespace RalleTec
{
    /// <summary>
    /// Compresión y descompresión gzip de archivos.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("29669236-7263-4194-BD02-2BCBAC74B2B2")]
    [ProgId("RalleTec.bcGZIP")]
    public class bcGZIP : ibcGZIP
    {
        public string ComprimirArchivo(string pathArchivo, string pathArchivoDestino)
        {
            try
            {
                using (FileStream origen = File.OpenRead(pathArchivo))
                using (FileStream destino = File.Create(pathArchivoDestino))
                using (GZipStream gzip = new GZipStream(destino, CompressionMode.Compress))
                {
                    // Disposing gzip at the end of this block writes the gzip footer and closes
                    // destino, so the output is complete only once the block exits.
                    origen.CopyTo(gzip);
                }
                return "";
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }

        public string DescomprimirArchivo(string pathArchivo, string pathArchivoDestino)
        {
            try
            {
                using (FileStream origen = File.OpenRead(pathArchivo))
                using (GZipStream gzip = new GZipStream(origen, CompressionMode.Decompress))
                using (FileStream destino = File.Create(pathArchivoDestino))
                {
                    // Input that is not gzip data throws here, and the catch turns that into the
                    // error string.
                    gzip.CopyTo(destino);
                }
                return "";
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }
    }
}
