// Stand-in for the Lua binding runtime's Debugger: logging to the console.
using System;

namespace LuaInterface
{
    public static class Debugger
    {
        public static void Log(string format, params object[] args)
        {
            Console.WriteLine(args == null || args.Length == 0 ? format : string.Format(format, args));
        }
    }
}
