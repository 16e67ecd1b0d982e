// Stand-in for the Lua binding runtime's C-function delegate and the MonoPInvokeCallback
// attribute that the generated wraps put on every callback (only a marker here).
using System;

namespace LuaInterface
{
    /// <summary>A C# function callable from Lua: reads its arguments from the stack of L,
    /// pushes its results and returns how many it pushed.</summary>
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
