/*
 * Receives an animation event carrying an int and passes it to the Lua callback when one is set.
 */
using LuaInterface;
using UnityEngine;

[DisallowMultipleComponent]
public class GFrameEvent : MonoBehaviour
{
    public LuaFunction onFrameEvent;

    private void OnFrameEvent(int i)
    {
		if (onFrameEvent != null)
            onFrameEvent.Call(i);
    }
}
