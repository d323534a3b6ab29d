// Stand-in for the host program, not on these machines: PlatForm.exe <plug-in assembly> <slot>.
using System;
using System.Reflection;

namespace PlatForm
{
    public interface IPlugin
    {
        void Execute(LANNOTRA.CIO io, bool ifOffline);
    }

    static class Host
    {
        static void Main(string[] args)
        {
            ((IPlugin)Activator.CreateInstance(Array.Find(Assembly.LoadFrom(args[0]).GetTypes(), typeof(IPlugin).IsAssignableFrom)))
                .Execute(new LANNOTRA.CIO { module = new LANNOTRA.CModule { ID = "I-8017H" }, slotLocate = short.Parse(args[1]) }, false);
        }
    }
}

namespace LANNOTRA
{
    public class CModule { public string ID; }

    public class CIO { public CModule module; public short slotLocate; }
}

namespace Utility
{
    public static class EventCenter
    {
        public static void Raise(string source, string message) => Console.WriteLine(source + ": " + message);
    }
}
