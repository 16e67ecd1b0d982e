/*
 * Forwards each trigger entry to Lua, passing the entering object's GRole component, or null when
 * it has none.
 */
using UnityEngine;
using LuaInterface;

public class GCard : GBehaviour
{
    public LuaFunction onTriggerEnter = GEmptyLuaFunction.Instance;

    private void OnTriggerEnter(Collider other)
    {
        GRole role = other.gameObject.GetComponent<GRole>();
        onTriggerEnter.Call(role);
    }
}
