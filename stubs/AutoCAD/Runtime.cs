// Stand-in for AutoCAD's Autodesk.AutoCAD.Runtime (AutoCAD is the host and is not rebuilt):
// only the members that the plug-in calls.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    public enum CommandFlags
    {
        Modal = 0
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string groupName, string globalName, CommandFlags flags)
        {
            GlobalName = globalName;
        }

        public CommandMethodAttribute(string groupName, string globalName, string localizedNameId, CommandFlags flags)
            : this(groupName, globalName, flags)
        {
        }

        public string GlobalName { get; private set; }
    }

    public interface IExtensionApplication
    {
        void Initialize();

        void Terminate();
    }
}
