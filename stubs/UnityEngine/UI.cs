// Stand-in for the Unity engine's UI components (UnityEngine.UI: Text, Image, ScrollRect's event,
// InputField's validator delegate) and its event types (UnityEngine.Events). UI components keep
// their values; nothing is laid out or drawn.
namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
    }

    public class UnityEvent<T0> : UnityEventBase
    {
    }
}

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class Text : MonoBehaviour
    {
        [field: SerializeField]
        public string text { get; set; } = string.Empty;
    }

    [RequireComponent(typeof(RectTransform))]
    public class Image : MonoBehaviour
    {
        [field: SerializeField]
        public Sprite sprite { get; set; }

        /// <summary>
        /// Sizes the rect to the sprite's pixel size; does nothing without a sprite.
        /// </summary>
        public void SetNativeSize()
        {
            if (sprite != null && transform is RectTransform rt)
                rt.sizeDelta = sprite.m_Size;
        }
    }

    /// <summary>
    /// Holds only the event type the Lua bindings construct.
    /// </summary>
    public class ScrollRect : MonoBehaviour
    {
        public class ScrollRectEvent : Events.UnityEvent<Vector2>
        {
        }
    }

    /// <summary>
    /// Holds only the delegate type the Lua bindings construct.
    /// </summary>
    public class InputField : MonoBehaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
