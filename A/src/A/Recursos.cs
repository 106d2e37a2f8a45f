using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.ComponentModel;

namespace A
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class Recursos
    {

        internal Recursos()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (NC.A(Recursos.resourceMan, null))
                {
                    ResourceManager resourceManager = KC.A(TablaCadenas.Obtener(333), LC.A(MC.A(typeof(Recursos).TypeHandle)));
                    Recursos.resourceMan = resourceManager;
                }
                return Recursos.resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return Recursos.resourceCulture;
            }
            set
            {
                Recursos.resourceCulture = value;
            }
        }

        internal static string MyCommandLocal
        {
            get
            {
                return OC.A(PC.A(), TablaCadenas.Obtener(340), Recursos.resourceCulture);
            }
        }

        internal static string MyLispFunctionLocal
        {
            get
            {
                return OC.A(PC.A(), TablaCadenas.Obtener(369), Recursos.resourceCulture);
            }
        }

        internal static string MyPickFirstLocal
        {
            get
            {
                return OC.A(PC.A(), TablaCadenas.Obtener(408), Recursos.resourceCulture);
            }
        }

        internal static string MySessionCmdLocal
        {
            get
            {
                return OC.A(PC.A(), TablaCadenas.Obtener(441), Recursos.resourceCulture);
            }
        }
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;
    }
}
