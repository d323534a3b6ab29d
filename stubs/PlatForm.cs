// Stand-in for the host program, which is not on these machines: the members the plug-in uses,
// and a Main that executes the plug-in assembly args[0] for the slot args[1].
using System;
using System.Linq;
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
            Type t = Assembly.LoadFrom(args[0]).GetTypes().First(typeof(IPlugin).IsAssignableFrom);
            ((IPlugin)Activator.CreateInstance(t)).Execute(new LANNOTRA.CIO { module = new LANNOTRA.CModule { ID = "I-8017H" }, slotLocate = short.Parse(args[1]) }, false);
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
        public static void Raise(string source, string message)
        {
            Console.WriteLine(source + ": " + message);
        }
    }
}
