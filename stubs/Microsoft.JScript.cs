// Stand-in for Microsoft.JScript (JScript .NET's runtime, .NET Framework only): the members src/script.cs calls.
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.JScript
{
    public class ScriptObject { public Vsa.VsaEngine engine; }
    public class GlobalScope : ScriptObject
    {
        public GlobalScope(GlobalScope parent, Vsa.VsaEngine engine) { this.engine = engine; }
    }
    public static class GlobalObject
    {
        /// <summary>
        /// The arguments are ignored and the current time is returned, whereas a JScript Date
        /// created with arguments takes its value from them.
        /// </summary>
        public static class Date { public static object CreateInstance(params object[] args) { return System.DateTime.Now; } }
    }
    public static class MathObject { public static double random() { return System.Random.Shared.NextDouble(); } }
    public static class ScriptStream { public static void WriteLine(string str) { System.Console.WriteLine(str); } }
    public static class Convert
    {
        public static string ToString(object value, bool explicitOK)
        {
            if (value is System.DateTime d) return d.ToString("ddd MMM d HH:mm:ss 'UTC'zzz yyyy", CultureInfo.InvariantCulture);
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}

namespace Microsoft.JScript.Vsa
{
    public class VsaEngine
    {
        Stack<ScriptObject> scripts = new();
        public static GlobalScope CreateEngineAndGetGlobalScope(bool fast, string[] assemblyNames) { return new GlobalScope(null, new VsaEngine()); }
        public void PushScriptObject(ScriptObject obj) { scripts.Push(obj); }
        public ScriptObject PopScriptObject() { return scripts.Pop(); }
    }
}
