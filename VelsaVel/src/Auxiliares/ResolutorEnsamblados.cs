/*
 * Loads a second assembly from a manifest resource of the running assembly and hands it to the
 * runtime when the runtime asks for a name listed among that assembly's own resources. The static
 * constructor does the loading once per application domain. Registrar must then be called to hook
 * the AssemblyResolve event.
 */
using System;
using System.IO;
using System.Reflection;

namespace Auxiliares
{
    internal sealed class ResolutorEnsamblados
    {
        /// <summary>
        /// Stays null when no resource name matches, and then every resolve request answers null.
        /// </summary>
        private static readonly Assembly ensambladoIncrustado;

        static ResolutorEnsamblados()
        {
            if (ensambladoIncrustado == null)
            {
                Assembly ensamblado = Assembly.GetExecutingAssembly();
                string nombreRecurso = Llamadas.NombreRecurso(Llamadas.NombreEnsamblado(ensamblado));
                foreach (string nombre in ensamblado.GetManifestResourceNames())
                {
                    // Only an exact, case-sensitive match loads, and the loop stops at the first
                    // one.
                    if (string.Equals(nombreRecurso, nombre))
                    {
                        Stream flujo = ensamblado.GetManifestResourceStream(nombreRecurso);
                        byte[] datos = Llamadas.LeerBytes(flujo);
                        ensambladoIncrustado = Assembly.Load(datos);
                        return;
                    }
                }
            }
        }

        internal static void Registrar()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolverEnsamblado;
        }

        private static Assembly ResolverEnsamblado(object remitente, ResolveEventArgs argumentos)
        {
            if (ensambladoIncrustado != null)
            {
                foreach (string nombre in ensambladoIncrustado.GetManifestResourceNames())
                {
                    if (string.Equals(nombre, argumentos.Name))
                    {
                        return ensambladoIncrustado;
                    }
                }
                return null;
            }
            return ensambladoIncrustado;
        }
    }
}
