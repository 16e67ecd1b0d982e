/*
 * Shared read-only vectors and an identity rotation (Euler 0,0,0) used across the camera, float
 * and panel code.
 */
using UnityEngine;

public sealed class GConfig
{
    public static readonly Vector3 Vector3One = Vector3.one;
    public static readonly Vector3 Vector3Zero = Vector3.zero;
    public static readonly Vector3 Vector3Up = Vector3.up;
    public static readonly Vector3 Vector3Right = Vector3.right;
    public static readonly Quaternion QuaternionZero = Quaternion.Euler(0, 0, 0);
}
