using System;
using System.IO;
using System.Reflection;
using System.Windows.Media;
using CalsaRel;

namespace Auxiliares
{
    /// <summary>
    /// Part 1's calls, each handed on to the call that part 2 makes for the same thing.
    /// </summary>
    internal static class Llamadas
    {
        internal static string NombreEnsamblado(Assembly ensamblado) => A.EJ.A(ensamblado);

        internal static string NombreRecurso(string nombre) => A.KJ.A(nombre);

        internal static byte[] LeerBytes(Stream flujo) => A.L.A(flujo);

        internal static string Texto(int indice) => A.TablaCadenas.Obtener(indice);

        internal static void ProcesarDialogo(DlgEstilos dialogo) => A.MB.A(dialogo);

        /// <summary>
        /// ETPR is the short name of ESTILOSTABLAPREDEF.
        /// </summary>
        internal static void ComandoAbreviado() => VelsaVel.Comandos.ComandoEstilosTabla();

        internal static Brush Convertir(Color color) => A.QC.A(color);

        internal static Color ValorVerdadero() => A.RC.A();

        internal static Color ValorFalso() => A.SC.A();

        internal static Exception ExcepcionConversionInversa() => A.TC.A();
    }
}
