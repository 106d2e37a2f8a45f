/*
 * Loads an assembly stored as a manifest resource of the running assembly and answers the current
 * AppDomain's AssemblyResolve requests with it. The static constructor runs before Registrar's
 * first call, so the assembly is loaded before the handler is subscribed. With no matching
 * resource the field stays null, and every request is answered with null.
 */
using System;
using System.IO;
using System.Reflection;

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
                // A CodeBase ending in Tabla.dll makes the loop look for a resource named exactly
                // Tabla.
                string nombre = KJ.A(EJ.A(ensambladoActual));
                foreach (string recurso in PJ.A(ensambladoActual))
                {
                    if (BE.A(nombre, recurso))
                    {
                        Stream flujo = JJ.A(ensambladoActual, nombre);
                        byte[] datos = L.A(flujo);
                        ensamblado = OJ.A(datos);
                        break;
                    }
                }
            }
        }

        internal static void Registrar()
        {
            QJ.A(RJ.A(), ResolverEnsamblado);
        }

        private static Assembly ResolverEnsamblado(object remitente, ResolveEventArgs argumentos)
        {
            if (ensamblado != null)
            {
                foreach (string recurso in PJ.A(ensamblado))
                {
                    if (BE.A(recurso, SJ.A(argumentos)))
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
