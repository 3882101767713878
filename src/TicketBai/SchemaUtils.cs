using System;

namespace RalleTec.TicketBai
{
    internal static class SchemaUtils
    {
        /// <summary>
        /// Un Id XML único: el nombre y un GUID, por ejemplo "Signature-3f2a...". Empieza por el
        /// nombre, así que vale como ID siempre que el nombre empiece por una letra.
        /// </summary>
        public static string FormatId(string nombre)
        {
            return nombre + "-" + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Igual, precedido del prefijo: FormatId("Reference", "ID-") da "ID-Reference-...".
        /// </summary>
        public static string FormatId(string nombre, string prefijo)
        {
            return prefijo.TrimEnd('-') + "-" + FormatId(nombre);
        }
    }
}
