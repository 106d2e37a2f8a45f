/*
 * Reads once a byte table kept as a manifest resource of the running assembly and hands out
 * strings from it by byte offset. Each entry is a length prefix of one, two or four bytes, chosen
 * by its top two bits, followed by that many UTF-8 bytes, and the text is interned.
 */
using System.IO;
using System.Reflection;

namespace A
{
    internal sealed class TablaCadenas
    {
        static TablaCadenas()
        {
            if (TablaCadenas.datos == null)
            {
                Assembly ensambladoActual = FC.A();
                // The resource name is the file name without extension written twice: Tabla.dll
                // gives TablaTabla.
                Stream stream = JJ.A(ensambladoActual, WB.A(KJ.A(EJ.A(ensambladoActual)), KJ.A(EJ.A(ensambladoActual))));
                TablaCadenas.datos = L.A(stream);
            }
        }

        internal static string Obtener(int indice)
        {
            int longitud = 0;
            if ((TablaCadenas.datos[indice] & 128) == 0)
            {
                longitud = (int)TablaCadenas.datos[indice];
                indice++;
            }
            else if ((TablaCadenas.datos[indice] & 64) == 0)
            {
                // Bytes 0x81 0x2C give (1 << 8) | 44 = 300, and the text starts two bytes on.
                longitud = ((int)(TablaCadenas.datos[indice] & 127) << 8);
                longitud |= (int)TablaCadenas.datos[indice + 1];
                indice += 2;
            }
            else
            {
                longitud = ((int)(TablaCadenas.datos[indice] & 63) << 24);
                longitud |= (int)TablaCadenas.datos[indice + 1] << 16;
                longitud |= (int)TablaCadenas.datos[indice + 2] << 8;
                longitud |= (int)TablaCadenas.datos[indice + 3];
                indice += 4;
            }
            // A zero length, in any of the three forms, gives the empty string.
            if (longitud < 1)
            {
                return string.Empty;
            }
            string texto = MJ.A(NJ.A(), TablaCadenas.datos, indice, longitud);
            return LJ.A(texto);
        }

        internal static readonly byte[] datos;
    }
}
