using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Cyvivex.RegistroAutoCAD
{
    public sealed class AcadDatos
    {
        public static string CaminoAcadExe()
        {
            string text = A.U.A(A.V.A());
            string result = string.Empty;
            RegistryKey registryKey = A.T.A(Registry.LocalMachine, text);
            try
            {
                if (registryKey != null)
                {
                    try
                    {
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
            string text = A.DB.A();
            if (!A.CB.A(text))
            {
                A.Z.A(list, text);
            }
            string text2 = A.BB.A(Environment.SpecialFolder.ProgramFiles);
            string text3 = A.AB.A(text2, A.TablaCadenas.Obtener(18));
            A.Z.A(list, text3);
            text2 = A.BB.A(Environment.SpecialFolder.ProgramFilesX86);
            text3 = A.AB.A(text2, A.TablaCadenas.Obtener(18));
            A.Z.A(list, text3);
            return list;
        }

        public static bool EsUbicaciónDeConfianzaImplícita(string ruta)
        {
            List<string>.Enumerator enumerator = A.KB.A(A.LB.A());
            try
            {
                while (A.FB.A(ref enumerator))
                {
                    string b = A.JB.A(ref enumerator);
                    if (A.IB.A(ruta, b, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return true;
                    }
                    if (A.GB.A(A.HB.A(ruta), A.HB.A(b)))
                    {
                        return true;
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            return false;
        }
    }
}
