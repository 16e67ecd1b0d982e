/*
 * A LuaFunction whose calls do nothing and return null. One shared Instance, built with reference
 * −1 and no state, is the default for callback fields, so those fields can be called without null
 * checks.
 */
namespace LuaInterface
{
    public sealed class GEmptyLuaFunction : LuaFunction
    {
        public static GEmptyLuaFunction Instance;

        static GEmptyLuaFunction()
        {
            Instance = new GEmptyLuaFunction(-1, null);
        }

        public GEmptyLuaFunction(int reference, LuaState state) : base(reference, state)
        {
        }

        public override void Call()
        {
        }

        public override object[] Call(params object[] args)
        {
            return null;
        }
    }
}
