// The one-method classes through which part 2 makes each of its calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Windows.Media;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using CalsaRel;
using Cyvivex.RegistroAutoCAD;
using Microsoft.Win32;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;
using Window = System.Windows.Window;

namespace A
{
    // Calls of CargadorEnsambladoIncrustado and TablaCadenas.
    internal sealed class FC
    {
        /// <summary>
        /// The assembly holding this code, and so the one whose resources
        /// CargadorEnsambladoIncrustado and TablaCadenas read.
        /// </summary>
        internal static Assembly A() => Assembly.GetExecutingAssembly();
    }

    internal sealed class EJ
    {
        /// <summary>
        /// CodeBase is the location as a file URI, not a plain path; its callers keep only the file
        /// name, through KJ.
        /// </summary>
        internal static string A(Assembly ensamblado) => ensamblado.CodeBase;
    }

    internal sealed class KJ
    {
        internal static string A(string nombre) => Path.GetFileNameWithoutExtension(nombre);
    }

    internal sealed class PJ
    {
        internal static string[] A(Assembly ensamblado) => ensamblado.GetManifestResourceNames();
    }

    internal sealed class BE
    {
        /// <summary>
        /// Ordinal and case-sensitive; two nulls compare equal.
        /// </summary>
        internal static bool A(string a, string b) => string.Equals(a, b);
    }

    internal sealed class JJ
    {
        /// <summary>
        /// Gives null when the assembly has no resource of that name; the loader asks only for a
        /// name it has just found in PJ's list.
        /// </summary>
        internal static Stream A(Assembly ensamblado, string nombre) => ensamblado.GetManifestResourceStream(nombre);
    }

    internal sealed class L
    {
        /// <summary>
        /// Reads the rest of the stream in one call, sized by its Length cast to int. The reader is
        /// not disposed, so the stream is not closed here.
        /// </summary>
        internal static byte[] A(Stream flujo) => new BinaryReader(flujo).ReadBytes((int)flujo.Length);
    }

    internal sealed class OJ
    {
        /// <summary>
        /// Loads the image from memory, so the loaded assembly has no file location of its own.
        /// </summary>
        internal static Assembly A(byte[] datos) => Assembly.Load(datos);
    }

    internal sealed class QJ
    {
        /// <summary>
        /// Adds the handler without removing any earlier one, so each call of Registrar subscribes
        /// it once more.
        /// </summary>
        internal static void A(AppDomain dominio, ResolveEventHandler manejador) => dominio.AssemblyResolve += manejador;
    }

    internal sealed class RJ
    {
        internal static AppDomain A() => AppDomain.CurrentDomain;
    }

    internal sealed class SJ
    {
        internal static string A(ResolveEventArgs argumentos) => argumentos.Name;
    }

    internal sealed class WB
    {
        /// <summary>
        /// A null argument counts as an empty string.
        /// </summary>
        internal static string A(string a, string b) => string.Concat(a, b);
    }

    internal sealed class MJ
    {
        /// <summary>
        /// TablaCadenas passes the offset just past an entry's length prefix and the length read
        /// from that prefix.
        /// </summary>
        internal static string A(Encoding codificacion, byte[] datos, int indice, int longitud) => codificacion.GetString(datos, indice, longitud);
    }

    internal sealed class NJ
    {
        /// <summary>
        /// A length is therefore a count of bytes, not of characters: é takes two.
        /// </summary>
        internal static Encoding A() => Encoding.UTF8;
    }

    internal sealed class LJ
    {
        /// <summary>
        /// Returns the pooled instance of equal text, so repeated reads of one entry give the same
        /// string object.
        /// </summary>
        internal static string A(string texto) => string.Intern(texto);
    }

    // Calls of AcadDatos.
    internal sealed class V
    {
        internal static HostApplicationServices A() => HostApplicationServices.Current;
    }

    internal sealed class U
    {
        /// <summary>
        /// A key path relative to HKEY_LOCAL_MACHINE, which CaminoAcadExe opens through T.
        /// </summary>
        internal static string A(HostApplicationServices servicios) => servicios.MachineRegistryProductRootKey;
    }

    internal sealed class T
    {
        /// <summary>
        /// Opens read-only and gives null when the key does not exist.
        /// </summary>
        internal static RegistryKey A(RegistryKey clave, string nombre) => clave.OpenSubKey(nombre);
    }

    internal sealed class S
    {
        /// <summary>
        /// Gives predeterminado when the value is missing; CaminoAcadExe's as string turns a value
        /// that is not text into null.
        /// </summary>
        internal static object A(RegistryKey clave, string nombre, object predeterminado) => clave.GetValue(nombre, predeterminado);
    }

    internal sealed class R
    {
        /// <summary>
        /// CaminoAcadExe calls this in finally, so the handle is released on every way out.
        /// </summary>
        internal static void A(RegistryKey clave) => clave.Close();
    }

    internal sealed class W
    {
        internal static string A(HostApplicationServices servicios) => servicios.RoamableRootFolder;
    }

    internal sealed class X
    {
        internal static string A(HostApplicationServices servicios) => servicios.LocalRootFolder;
    }

    internal sealed class Y
    {
        internal static string A(HostApplicationServices servicios) => servicios.AllUsersRootFolder;
    }

    internal sealed class EB
    {
        internal static List<string> A() => new List<string>();
    }

    internal sealed class DB
    {
        /// <summary>
        /// Empty when the key or the value is missing or the read fails, null when the value is not
        /// text.
        /// </summary>
        internal static string A() => AcadDatos.CaminoAcadExe();
    }

    internal sealed class CB
    {
        internal static bool A(string texto) => string.IsNullOrEmpty(texto);
    }

    internal sealed class Z
    {
        internal static void A(List<string> lista, string texto) => lista.Add(texto);
    }

    internal sealed class BB
    {
        /// <summary>
        /// Gives an empty string when the folder does not exist on this machine.
        /// </summary>
        internal static string A(Environment.SpecialFolder carpeta) => Environment.GetFolderPath(carpeta);
    }

    internal sealed class AB
    {
        /// <summary>
        /// If nombre is rooted it replaces ruta; an empty ruta leaves nombre alone.
        /// </summary>
        internal static string A(string ruta, string nombre) => Path.Combine(ruta, nombre);
    }

    internal sealed class KB
    {
        /// <summary>
        /// The enumerator is a struct handed back by value; FB and JB take it by ref, so MoveNext
        /// advances this one copy and Current reads from it.
        /// </summary>
        internal static List<string>.Enumerator A(List<string> lista) => lista.GetEnumerator();
    }

    internal sealed class LB
    {
        internal static List<string> A() => AcadDatos.UbicacionesDeConfianzaImplícitas();
    }

    internal sealed class FB
    {
        internal static bool A(ref List<string>.Enumerator enumerador) => enumerador.MoveNext();
    }

    internal sealed class JB
    {
        internal static string A(ref List<string>.Enumerator enumerador) => enumerador.Current;
    }

    internal sealed class IB
    {
        /// <summary>
        /// Called with InvariantCultureIgnoreCase, so a ruta in another letter case still matches.
        /// </summary>
        internal static bool A(string ruta, string inicio, StringComparison comparacion) => ruta.StartsWith(inicio, comparacion);
    }

    internal sealed class HB
    {
        /// <summary>
        /// Resolves . and .. segments and makes a relative path absolute against the current
        /// directory; an empty or malformed path throws.
        /// </summary>
        internal static string A(string ruta) => Path.GetFullPath(ruta);
    }

    internal sealed class GB
    {
        /// <summary>
        /// Culture-sensitive and case-sensitive, unlike IB.
        /// </summary>
        internal static bool A(string ruta, string inicio) => ruta.StartsWith(inicio);
    }

    // Calls of CalsaRel.Comandos.
    internal sealed class SB
    {
        internal static DlgEstilos A() => new DlgEstilos();
    }

    internal sealed class RB
    {
        internal static HostWindow A() => AcadApp.MainWindow;
    }

    internal sealed class QB
    {
        /// <summary>
        /// The main window's handle, passed to PB as the owner of the dialog.
        /// </summary>
        internal static IntPtr A(HostWindow ventana) => ventana.Handle;
    }

    internal sealed class PB
    {
        /// <summary>
        /// Shows the window modally over the owner and hands back its DialogResult.
        /// </summary>
        internal static bool? A(IntPtr propietario, Window ventana, bool persistir) => AcadApp.ShowModalWindow(propietario, ventana, persistir);
    }

    internal sealed class OB
    {
        /// <summary>
        /// A dialog counts as accepted only when OB and then NB are both true; NB alone would throw
        /// on null, so OB must come first.
        /// </summary>
        internal static bool A(ref bool? resultado) => resultado.HasValue;
    }

    internal sealed class NB
    {
        internal static bool A(ref bool? resultado) => resultado.Value;
    }

    internal sealed class MB
    {
        /// <summary>
        /// Reads the checked names after the dialog has closed and creates only those styles.
        /// </summary>
        internal static void A(DlgEstilos dialogo) => EstilosTabla.Aplicar(dialogo.EstilosElegidos);
    }

    internal sealed class TB
    {
        /// <summary>
        /// ETPR runs the whole ESTILOSTABLAPREDEF command through this call, release check
        /// included.
        /// </summary>
        internal static void A() => CalsaRel.Comandos.ComandoEstilosTabla();
    }

    internal sealed class EC
    {
        /// <summary>
        /// A plain file path, unlike the URI that EJ gives.
        /// </summary>
        internal static string A(Assembly ensamblado) => ensamblado.Location;
    }

    internal sealed class DC
    {
        /// <summary>
        /// Gives null for a root such as C:\, which CC then treats as no folder.
        /// </summary>
        internal static string A(string ruta) => Path.GetDirectoryName(ruta);
    }

    internal sealed class CC
    {
        /// <summary>
        /// Null, empty and blank text are all caught, so AgregarCarpetaDelEnsamblado stops when DC
        /// finds no folder.
        /// </summary>
        internal static bool A(string texto) => string.IsNullOrWhiteSpace(texto);
    }

    internal sealed class BC
    {
        /// <summary>
        /// Comandos reads the result with as string, so a value that is not text counts as null.
        /// </summary>
        internal static object A(string nombre) => AcadApp.GetSystemVariable(nombre);
    }

    internal sealed class AC
    {
        /// <summary>
        /// Ordinal value comparison; true when both are null.
        /// </summary>
        internal static bool A(string a, string b) => a == b;
    }

    internal sealed class UB
    {
        internal static void A(string nombre, object valor) => AcadApp.SetSystemVariable(nombre, valor);
    }

    internal sealed class ZB
    {
        /// <summary>
        /// Keeps empty pieces: a;;b gives a, an empty string and b.
        /// </summary>
        internal static string[] A(string texto, char[] separadores) => texto.Split(separadores);
    }

    internal sealed class YB
    {
        /// <summary>
        /// Invariant upper-casing lets paths compare without letter case: c:\Tools gives C:\TOOLS.
        /// </summary>
        internal static string A(string ruta) => ruta.ToUpperInvariant();
    }

    internal sealed class XB
    {
        /// <summary>
        /// Culture-sensitive and case-sensitive.
        /// </summary>
        internal static bool A(string texto, string final) => texto.EndsWith(final);
    }

    internal sealed class VB
    {
        internal static string A(string a, string b, string c) => string.Concat(a, b, c);
    }

    internal sealed class IC
    {
        /// <summary>
        /// VersionCompatible compares only the major and minor parts of this value.
        /// </summary>
        internal static Version A() => AcadApp.Version;
    }

    internal sealed class JC
    {
        internal static int A(Version version) => version.Major;
    }

    internal sealed class HC
    {
        internal static int A(Version version) => version.Minor;
    }

    internal sealed class GC
    {
        internal static DialogResult A(string texto, string titulo, MessageBoxButtons botones, MessageBoxIcon icono) => MessageBox.Show(texto, titulo, botones, icono);
    }

    // Calls of Recursos.
    internal sealed class NC
    {
        /// <summary>
        /// A reference test, so the ResourceManager is built only while the cached one is still
        /// null.
        /// </summary>
        internal static bool A(object a, object b) => object.ReferenceEquals(a, b);
    }

    internal sealed class KC
    {
        internal static ResourceManager A(string nombre, Assembly ensamblado) => new ResourceManager(nombre, ensamblado);
    }

    internal sealed class LC
    {
        internal static Assembly A(Type tipo) => tipo.Assembly;
    }

    internal sealed class MC
    {
        /// <summary>
        /// Together with LC, gives the assembly that defines the type.
        /// </summary>
        internal static Type A(RuntimeTypeHandle manejador) => Type.GetTypeFromHandle(manejador);
    }

    internal sealed class OC
    {
        /// <summary>
        /// A null culture means the current UI culture; a name with no entry gives null.
        /// </summary>
        internal static string A(ResourceManager recursos, string nombre, CultureInfo cultura) => recursos.GetString(nombre, cultura);
    }

    internal sealed class PC
    {
        internal static ResourceManager A() => Recursos.ResourceManager;
    }

    // Calls of CalsaRel.ConversorColorGrosor: the colours shown for true and for false, as a brush.
    internal sealed class QC
    {
        /// <summary>
        /// A new brush on each call, so check boxes share no brush.
        /// </summary>
        internal static Brush A(Color color) => new SolidColorBrush(color);
    }

    internal sealed class RC
    {
        /// <summary>
        /// Used for true and also for any value that is not a bool, such as a null IsChecked.
        /// </summary>
        internal static Color A() => Colors.Black;
    }

    internal sealed class SC
    {
        /// <summary>
        /// Used for false only.
        /// </summary>
        internal static Color A() => Colors.Gray;
    }

    internal sealed class TC
    {
        /// <summary>
        /// ConvertBack always throws this; the converter works one way only.
        /// </summary>
        internal static Exception A() => new NotSupportedException();
    }
}
