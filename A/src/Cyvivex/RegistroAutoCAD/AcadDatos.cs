/*
 * Reads a path from the host's machine registry key and the host's per-user and shared root
 * folders. UbicacionesDeConfianzaImplícitas lists that path, when known, and one folder under each
 * Program Files location; EsUbicaciónDeConfianzaImplícita rebuilds that list on every call and
 * tests whether a path starts with any entry.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Cyvivex.RegistroAutoCAD
{
    public sealed class AcadDatos
    {
        public static string CaminoAcadExe()
        {
            string clave = A.U.A(A.V.A());
            string result = string.Empty;
            RegistryKey registryKey = A.T.A(Registry.LocalMachine, clave);
            try
            {
                if (registryKey != null)
                {
                    try
                    {
                        // A value that is not text becomes null through as, and a failed read
                        // becomes empty; either is returned as it is.
                        result = (A.S.A(registryKey, A.TablaCadenas.Obtener(1), string.Empty) as string);
                    }
                    catch
                    {
                        result = string.Empty;
                    }
                }
            }
            finally
            {
                if (registryKey != null)
                {
                    A.R.A(registryKey);
                }
            }
            return result;
        }

        public static string CarpetaRaízItinerante()
        {
            return A.W.A(A.V.A());
        }

        public static string CarpetaRaízLocal()
        {
            return A.X.A(A.V.A());
        }

        public static string CarpetaRaízTodosLosUsuarios()
        {
            return A.Y.A(A.V.A());
        }

        public static List<string> UbicacionesDeConfianzaImplícitas()
        {
            List<string> list = A.EB.A();
            string caminoAcadExe = A.DB.A();
            if (!A.CB.A(caminoAcadExe))
            {
                A.Z.A(list, caminoAcadExe);
            }
            string carpetaProgramas = A.BB.A(Environment.SpecialFolder.ProgramFiles);
            string ubicacion = A.AB.A(carpetaProgramas, A.TablaCadenas.Obtener(18));
            // Both Program Files entries are added even when they are the same folder, so the list
            // can hold a duplicate; an empty folder leaves only the relative name.
            A.Z.A(list, ubicacion);
            carpetaProgramas = A.BB.A(Environment.SpecialFolder.ProgramFilesX86);
            ubicacion = A.AB.A(carpetaProgramas, A.TablaCadenas.Obtener(18));
            A.Z.A(list, ubicacion);
            return list;
        }

        public static bool EsUbicaciónDeConfianzaImplícita(string ruta)
        {
            List<string>.Enumerator enumerator = A.KB.A(A.LB.A());
            try
            {
                while (A.FB.A(ref enumerator))
                {
                    string ubicacion = A.JB.A(ref enumerator);
                    // First a case-insensitive prefix test on the text as given: c:\program
                    // files\x matches C:\Program Files.
                    if (A.IB.A(ruta, ubicacion, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return true;
                    }
                    // Then both are made full, so relative forms and . or .. segments still match,
                    // but this test is case-sensitive; an empty or malformed ruta makes
                    // GetFullPath throw, and the exception leaves the method.
                    if (A.GB.A(A.HB.A(ruta), A.HB.A(ubicacion)))
                    {
                        return true;
                    }
                }
            }
            finally
            {
                // Runs on every way out, the early returns included.
                enumerator.Dispose();
            }
            return false;
        }
    }
}
