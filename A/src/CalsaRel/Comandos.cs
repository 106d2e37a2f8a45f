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
