using UnityEngine;

/// <summary>
/// Holds the UI camera that screen points are converted through, for example by
/// GDamageTextPanel.Play.
/// </summary>
public class ULGuideHelper : MonoBehaviour
{
    public static Camera uiCamera;

    private void Awake()
    {
        // Takes a Camera on this object or its children unless one was set already.
        if (uiCamera == null)
        {
            uiCamera = GetComponentInChildren<Camera>();
        }
    }
}
