/*
 * Registers the plug-in's startup and its two commands with the host. On load it hooks assembly
 * resolution, then adds the plug-in's folder to a semicolon-separated path list held in a system
 * variable, ignoring any failure. ESTILOSTABLAPREDEF checks the host release, shows DlgEstilos and
 * creates the checked styles only when the dialog ends with true; ETPR runs the same command.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using Autodesk.AutoCAD.Runtime;
using System.Windows.Forms;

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
            bool? resultado = A.PB.A(A.QB.A(A.RB.A()), dlgEstilos, true);
            if (A.OB.A(ref resultado) && A.NB.A(ref resultado))
            {
                A.MB.A(dlgEstilos);
            }
        }

        [CommandMethod("CyvivexBlog", "ETPR", null, CommandFlags.Modal)]
        public static void ComandoEstilosTablaAbreviado()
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
                string rutas = A.BC.A(A.TablaCadenas.Obtener(73)) as string;
                // A null or empty value, or one equal to the text at offset 98, is replaced
                // outright by the folder alone.
                if (A.CB.A(rutas) || A.AC.A(rutas, A.TablaCadenas.Obtener(98)))
                {
                    A.UB.A(A.TablaCadenas.Obtener(73), location);
                }
                else
                {
                    // Pieces and folder are upper-cased so letter case is ignored, but the match
                    // must then be exact: C:\Tools does not match C:\Tools\.
                    IEnumerable<string> rutasEnMayusculas = A.ZB.A(rutas, new char[]
                    {
                        ';'
                    }).Select((string ruta) => A.YB.A(ruta));
                    if (rutasEnMayusculas.Contains(A.YB.A(location)))
                    {
                        return;
                    }
                    // When the list already ends with the separator text at offset 101 the folder
                    // is appended directly; otherwise that text goes between them.
                    if (A.XB.A(rutas, A.TablaCadenas.Obtener(101)))
                    {
                        A.UB.A(A.TablaCadenas.Obtener(73), A.WB.A(rutas, location));
                    }
                    else
                    {
                        A.UB.A(A.TablaCadenas.Obtener(73), A.VB.A(rutas, A.TablaCadenas.Obtener(101), location));
                    }
                }
            }
            catch
            {
            }
        }

        private static bool VersionCompatible()
        {
            // Only release 20.1 passes; 20.0 or 21.1 show the message and end the command.
            if (A.JC.A(A.IC.A()) != 20 || A.HC.A(A.IC.A()) != 1)
            {
                A.GC.A(A.TablaCadenas.Obtener(104), A.TablaCadenas.Obtener(238), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
    }
}
