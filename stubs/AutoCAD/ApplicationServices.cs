// Stand-in for AutoCAD's Autodesk.AutoCAD.ApplicationServices (AutoCAD is the host and is not
// rebuilt): the release that the host plays, its window, its system variables and its drawing.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        private static readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The release that the host plays, set from its command line.
        /// </summary>
        public static Version Version { get; set; }

        public static HostWindow MainWindow { get; } = new HostWindow();

        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        public static bool? ShowModalWindow(IntPtr owner, System.Windows.Window window, bool persistSizeAndPosition)
        {
            return window.ShowDialog();
        }

        /// <summary>
        /// A variable that was never set reads as null.
        /// </summary>
        public static object GetSystemVariable(string name)
        {
            object valor;
            variables.TryGetValue(name, out valor);
            return valor;
        }

        public static void SetSystemVariable(string name, object value)
        {
            variables[name] = value;
        }
    }

    /// <summary>
    /// The host runs in a console, so its window has no handle.
    /// </summary>
    public sealed class HostWindow
    {
        public IntPtr Handle { get; }
    }

    public sealed class DocumentCollection
    {
        public Document MdiActiveDocument { get; } = new Document();
    }

    public sealed class Document
    {
        public Database Database { get; } = new Database();
    }
}
