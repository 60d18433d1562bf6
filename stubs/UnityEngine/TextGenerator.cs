// Stand-in for the Unity engine: TextGenerator and UIVertex (the laid-out characters of a UI Text, four vertices each).
using System.Collections.Generic;

namespace UnityEngine
{
    public struct UIVertex
    {
        public Vector3 position;
    }

    public sealed class TextGenerator
    {
        private readonly List<UIVertex> m_Verts = new List<UIVertex>();

        public IList<UIVertex> verts => m_Verts;

        internal void SetVerts(List<UIVertex> verts)
        {
            m_Verts.Clear();
            m_Verts.AddRange(verts);
        }
    }
}
