// Stand-in for the pathfinding library's Seeker and Path: there is no graph here, so a path runs
// straight from its start to its end and is handed to the seeker's callback at once.
using System.Collections.Generic;
using UnityEngine;

/// <summary>Called with a finished path.</summary>
public delegate void OnPathDelegate(Pathfinding.Path p);
/// <summary>Called with a graph.</summary>
public delegate void OnGraphDelegate(object graph);
/// <summary>Called with the object that scanned the graphs.</summary>
public delegate void OnScanDelegate(object script);
/// <summary>Called with the progress of a scan, 0..1.</summary>
public delegate void OnScanStatus(float progress);

namespace Pathfinding
{
    /// <summary>A computed path: its corner points. Nothing pools paths here, so claiming and
    /// releasing one keeps no record.</summary>
    public class Path
    {
        public bool error;
        readonly List<Vector3> m_VectorPath;

        public Path(List<Vector3> vectorPath)
        {
            m_VectorPath = vectorPath;
        }

        public int GetVectorPathCount()
        {
            return m_VectorPath.Count;
        }

        public Vector3 GetVectorPathItem(int index)
        {
            return m_VectorPath[index];
        }

        public void Claim(object o)
        {
        }

        public void Release(object o)
        {
        }
    }

    /// <summary>Computes paths for its object and hands each to pathCallback.</summary>
    public class Seeker : MonoBehaviour
    {
        public OnPathDelegate pathCallback;

        public Path StartPath(Vector3 start, Vector3 end)
        {
            Path p = new Path(new List<Vector3> { start, end });
            if (pathCallback != null)
            {
                pathCallback(p);
            }
            return p;
        }
    }
}
