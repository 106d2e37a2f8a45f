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
