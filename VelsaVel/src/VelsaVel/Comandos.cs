/*
 * Defines two AutoCAD commands that open the table-style dialog. The static constructor hooks the
 * assembly resolver before either command body runs, so requests for assemblies the runtime can't
 * find reach the resolver.
 */
using Auxiliares;
using Autodesk.AutoCAD.Runtime;
using CalsaRel;
using System;
using System.Windows.Forms;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace VelsaVel
{
    public sealed class Comandos
    {
        static Comandos()
        {
            ResolutorEnsamblados.Registrar();
        }

        [CommandMethod("CyvivexBlog", "ESTILOSTABLAPREDEF", CommandFlags.Modal)]
        public static void ComandoEstilosTabla()
        {
            if (!Comandos.VersionAdmitida())
            {
                return;
            }
            DlgEstilos dialogo = new DlgEstilos();
            // ShowModalWindow yields a nullable result, and only an explicit true goes on to
            // processing, while false or null does nothing.
            bool? resultado = AcadApp.ShowModalWindow(AcadApp.MainWindow.Handle, dialogo, true);
            if (resultado.HasValue && resultado.Value)
            {
                Llamadas.ProcesarDialogo(dialogo);
            }
        }

        [CommandMethod("CyvivexBlog", "ETPR", CommandFlags.Modal)]
        public static void ComandoEstilosTablaAbreviado()
        {
            Llamadas.ComandoAbreviado();
        }

        private static bool VersionAdmitida()
        {
            // Accepts only version 19.0, and any other major or minor number shows an error box
            // and stops the command.
            if (AcadApp.Version.Major != 19 || AcadApp.Version.Minor != 0)
            {
                MessageBox.Show(Llamadas.Texto(1), Llamadas.Texto(135), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
    }
}
