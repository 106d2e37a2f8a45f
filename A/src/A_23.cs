using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Autodesk.AutoCAD.Runtime;
using System.Windows.Data;
using System.Windows.Forms;

#pragma warning disable
namespace A
{
    internal sealed class CargadorEnsambladoIncrustado
    {
        private static readonly Assembly ensamblado;

        static CargadorEnsambladoIncrustado()
        {
            if (ensamblado == null)
            {
                Assembly ensambladoActual = FC.A();
                string nombre = KJ.A(EJ.A(ensambladoActual));
                Stream stream;
                byte[] array;
                foreach (string text in PJ.A(ensambladoActual))
                {
                    if (BE.A(nombre, text))
                    {
                        stream = JJ.A(ensambladoActual, nombre);
                        array = L.A(stream);
                        ensamblado = OJ.A(array);
                        break;
                    }
                }
            }
        }

        internal static void Registrar()
        {
            QJ.A(RJ.A(), new ResolveEventHandler(ResolverEnsamblado));
        }

        private static Assembly ResolverEnsamblado(object remitente, ResolveEventArgs argumentos)
        {
            if (ensamblado != null)
            {
                foreach (string text in PJ.A(ensamblado))
                {
                    if (BE.A(text, SJ.A(argumentos)))
                    {
                        return ensamblado;
                    }
                }
                return null;
            }
            return ensamblado;
        }
    }
}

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

namespace CalsaRel
{
    public sealed class Comandos : IExtensionApplication
    {
        public void Initialize()
        {
            A.CargadorEnsambladoIncrustado.Registrar();
            this.AgregarCarpetaDelEnsamblado();
        }

        public void Terminate()
        {
        }

        [CommandMethod("CyvivexBlog", "ESTILOSTABLAPREDEF", null, CommandFlags.Modal)]
        public static void ComandoEstilosTabla()
        {
            if (!VersionCompatible())
            {
                return;
            }
            DlgEstilos dlgEstilos = A.SB.A();
            bool? flag = A.PB.A(A.QB.A(A.RB.A()), dlgEstilos, true);
            if (A.OB.A(ref flag) && A.NB.A(ref flag))
            {
                A.MB.A(dlgEstilos);
            }
        }

        [CommandMethod("CyvivexBlog", "ETPR", null, CommandFlags.Modal)]
        public static void ComandoEstilosTabla1()
        {
            A.TB.A();
        }

        private void AgregarCarpetaDelEnsamblado()
        {
            try
            {
                Assembly executingAssembly = A.FC.A();
                string location = A.DC.A(A.EC.A(executingAssembly));
                if (A.CC.A(location))
                {
                    return;
                }
                string text = A.BC.A(A.TablaCadenas.Obtener(73)) as string;
                if (A.CB.A(text) || A.AC.A(text, A.TablaCadenas.Obtener(98)))
                {
                    A.UB.A(A.TablaCadenas.Obtener(73), location);
                }
                else
                {
                    IEnumerable<string> enumerable = A.ZB.A(text, new char[]
                    {
                        ';'
                    }).Select((string ruta) => A.YB.A(ruta));
                    if (enumerable.Contains(A.YB.A(location)))
                    {
                        return;
                    }
                    if (A.XB.A(text, A.TablaCadenas.Obtener(101)))
                    {
                        A.UB.A(A.TablaCadenas.Obtener(73), A.WB.A(text, location));
                    }
                    else
                    {
                        A.UB.A(A.TablaCadenas.Obtener(73), A.VB.A(text, A.TablaCadenas.Obtener(101), location));
                    }
                }
            }
            catch
            {
            }
        }

        private static bool VersionCompatible()
        {
            if (A.JC.A(A.IC.A()) != 20 || A.HC.A(A.IC.A()) != 1)
            {
                DialogResult resultado = A.GC.A(A.TablaCadenas.Obtener(104), A.TablaCadenas.Obtener(238), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
    }
}

namespace A
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class Recursos
    {

        internal Recursos()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (NC.A(Recursos.resourceMan, null))
                {
                    ResourceManager resourceManager = KC.A(TablaCadenas.Obtener(333), LC.A(MC.A(typeof(Recursos).TypeHandle)));
                    Recursos.resourceMan = resourceManager;
                }
                return Recursos.resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return Recursos.resourceCulture;
            }
            set
            {
                Recursos.resourceCulture = value;
            }
        }

        internal static string MyCommandLocal
        {
            get
            {
                return OC.A(PC.A(), TablaCadenas.Obtener(340), Recursos.resourceCulture);
            }
        }

        internal static string MyLispFunctionLocal
        {
            get
            {
                return OC.A(PC.A(), TablaCadenas.Obtener(369), Recursos.resourceCulture);
            }
        }

        internal static string MyPickFirstLocal
        {
            get
            {
                return OC.A(PC.A(), TablaCadenas.Obtener(408), Recursos.resourceCulture);
            }
        }

        internal static string MySessionCmdLocal
        {
            get
            {
                return OC.A(PC.A(), TablaCadenas.Obtener(441), Recursos.resourceCulture);
            }
        }
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;
    }
}

namespace CalsaRel
{
    public sealed class ConversorColorGrosor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool)
            {
                if ((bool)value)
                {
                    return A.QC.A(A.RC.A());
                }
                return A.QC.A(A.SC.A());
            }
            return A.QC.A(A.RC.A());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw A.TC.A();
        }
    }
}

namespace A
{
    internal sealed class TablaCadenas
    {
        static TablaCadenas()
        {
            if (TablaCadenas.datos == null)
            {
                Assembly ensambladoActual = FC.A();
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
            if (longitud < 1)
            {
                return string.Empty;
            }
            string @string = MJ.A(NJ.A(), TablaCadenas.datos, indice, longitud);
            return LJ.A(@string);
        }

        internal static readonly byte[] datos;
    }
}
