// Stand-in for the Lua binding runtime's LuaTable: a Lua table held from C# by a registry
// reference, passed back to Lua by ToLua.Push (e.g. as the self of a delegate).
namespace LuaInterface
{
    public class LuaTable : LuaRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state)
        {
        }
    }
}
