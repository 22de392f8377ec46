/*
 * Main sets up a JScript engine and global scope, makes a DateGreeter over that scope the engine's
 * current script object, and calls PrintGreeting, which writes the current date and a random
 * number to the script output stream.
 */
using System;

[System.Runtime.CompilerServices.CompilerGlobalScope()]
public class DateGreeter : Microsoft.JScript.GlobalScope
{
    public DateGreeter(Microsoft.JScript.GlobalScope parent) : base(parent, parent.engine)
    {}
    public static object CurrentDate;
    public static object RandomValue;
    public object PrintGreeting()
    {
        // Both values go into static fields, so every call overwrites them for all instances.
        CurrentDate = Microsoft.JScript.GlobalObject.Date.CreateInstance(new object[]{});
        RandomValue = Microsoft.JScript.MathObject.random();
        Microsoft.JScript.ScriptStream.WriteLine((("Hellow, \ntoday is " + Microsoft.JScript.Convert.ToString(CurrentDate, true)) + "\nand this is random - " + Microsoft.JScript.Convert.ToString(RandomValue, true)));
        return null;
    }
}

public class Launcher
{
    public static void Main(string[] args)
    {
        Microsoft.JScript.GlobalScope GlobalScopeObject = Microsoft.JScript.Vsa.VsaEngine.CreateEngineAndGetGlobalScope(true, new string[]{"mscorlib, Version=4.0.0.0, Culture=neutral, " + "PublicKeyToken=b77a5c561934e089"});
        DateGreeter ScriptObject = new DateGreeter(GlobalScopeObject);
        // Push and pop bracket the call, so the greeter is the engine's current script object only
        // while it runs.
        GlobalScopeObject.engine.PushScriptObject(ScriptObject);
        ScriptObject.PrintGreeting();
        GlobalScopeObject.engine.PopScriptObject();
    }
}
