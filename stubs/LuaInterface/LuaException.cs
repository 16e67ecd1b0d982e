// Stand-in for the Lua binding runtime's LuaException: a Lua error (or a failed argument check)
// seen from C#; Message is the Lua error message.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }
}
