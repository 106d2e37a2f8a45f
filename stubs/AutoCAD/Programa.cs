// Stand-in for AutoCAD's command line (AutoCAD is the host and is not rebuilt): it loads a plug-in
// as NETLOAD does, runs its IExtensionApplication.Initialize, runs the commands typed on standard
// input, and runs Terminate at the end of input.
// Usage: mono AutoCAD.exe RELEASE PLUGIN.dll, where RELEASE is the one the host plays (19.0, 20.1).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.Runtime;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace Autodesk.AutoCAD
{
    internal static class Programa
    {
        private static void Main(string[] args)
        {
            AcadApp.Version = new Version(args[0]);
            Assembly complemento = Assembly.LoadFrom(args[1]);
            Console.WriteLine("AutoCAD stand-in, release " + AcadApp.Version + ": loaded " + complemento.GetName().Name);
            List<IExtensionApplication> aplicaciones = new List<IExtensionApplication>();
            Dictionary<string, MethodInfo> comandos = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
            Type[] tipos;
            try
            {
                tipos = complemento.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                tipos = e.Types;
            }
            foreach (Type tipo in tipos.Where(t => t != null))
            {
                try
                {
                    if (tipo.IsClass && typeof(IExtensionApplication).IsAssignableFrom(tipo))
                    {
                        aplicaciones.Add((IExtensionApplication)Activator.CreateInstance(tipo));
                    }
                    foreach (MethodInfo metodo in tipo.GetMethods(BindingFlags.Public | BindingFlags.Static))
                    {
                        CommandMethodAttribute atributo = metodo.GetCustomAttribute<CommandMethodAttribute>();
                        if (atributo != null)
                        {
                            comandos[atributo.GlobalName] = metodo;
                        }
                    }
                }
                catch (TypeLoadException)
                {
                    // A type that needs what this machine lacks (WPF under Mono) is left out.
                }
            }
            foreach (IExtensionApplication aplicacion in aplicaciones)
            {
                Console.WriteLine("Initialize: " + aplicacion.GetType().FullName);
                Ejecutar(aplicacion.Initialize);
            }
            string linea;
            while ((linea = Console.ReadLine()) != null)
            {
                MethodInfo metodo;
                if (comandos.TryGetValue(linea.Trim(), out metodo))
                {
                    Ejecutar(() => metodo.Invoke(null, null));
                }
                else if (linea.Trim().Length > 0)
                {
                    Console.WriteLine("Unknown command \"" + linea.Trim() + "\".");
                }
            }
            aplicaciones.ForEach(a => Ejecutar(a.Terminate));
        }

        /// <summary>
        /// Prints what a failing command throws, and goes on.
        /// </summary>
        private static void Ejecutar(Action accion)
        {
            try
            {
                accion();
            }
            catch (Exception e)
            {
                Exception causa = e is TargetInvocationException ? e.InnerException : e;
                Console.WriteLine(causa.GetType().FullName + ": " + causa.Message);
            }
        }
    }
}
