/*
 * Recolours UI geometry into a vertical gradient as a mesh effect. Both ModifyMesh overloads first
 * scan all vertices for the lowest and highest y, then colour each vertex through ColorAt. The
 * gradient therefore always spans the mesh's own height, whatever its size.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    /// <summary>
    /// Colours a UI mesh from bottomColor at its lowest vertex to topColor at its highest, by
    /// each vertex's height.
    /// </summary>
    public class GradientEx : BaseMeshEffect
    {
        public Color topColor = Color.white;
        public Color bottomColor = Color.black;

        public override void ModifyMesh(VertexHelper vh)
        {
            int count = vh.currentVertCount;
            if (count == 0)
            {
                return;
            }
            UIVertex vertex = new UIVertex();
            // Starting at the extremes lets the first vertex set both bounds.
            float bottom = float.MaxValue;
            float top = float.MinValue;
            for (int i = 0; i < count; i++)
            {
                // Two passes are needed because a vertex's colour depends on bounds that are only
                // known after every vertex has been seen.
                vh.PopulateUIVertex(ref vertex, i);
                bottom = Mathf.Min(bottom, vertex.position.y);
                top = Mathf.Max(top, vertex.position.y);
            }
            for (int i = 0; i < count; i++)
            {
                vh.PopulateUIVertex(ref vertex, i);
                vertex.color = ColorAt(vertex.position.y, bottom, top);
                vh.SetUIVertex(vertex, i);
            }
        }

        public override void ModifyMesh(Mesh mesh)
        {
            Vector3[] vertices = mesh.vertices;
            if (vertices.Length == 0)
            {
                return;
            }
            float bottom = float.MaxValue;
            float top = float.MinValue;
            foreach (Vector3 v in vertices)
            {
                bottom = Mathf.Min(bottom, v.y);
                top = Mathf.Max(top, v.y);
            }
            Color[] colors = new Color[vertices.Length];
            for (int i = 0; i < vertices.Length; i++)
            {
                colors[i] = ColorAt(vertices[i].y, bottom, top);
            }
            // Replaces any colours the mesh already had.
            mesh.colors = colors;
        }

        private Color ColorAt(float y, float bottom, float top)
        {
            // Example: with bottom 0 and top 100, a vertex at y 25 is 25% of the way to topColor;
            // a flat mesh, with height 0, is all topColor.
            float height = top - bottom;
            return Color.Lerp(bottomColor, topColor, height > 0 ? (y - bottom) / height : 1f);
        }
    }
}
