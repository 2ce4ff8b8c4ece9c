// Stand-in for Unity's UI package (plain stand-in, nothing is drawn): the UI components the
// game's scripts use.
namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;

        public RectTransform rectTransform => transform as RectTransform;
    }

    public class Text : Graphic
    {
        public string text { get; set; }
    }
}

namespace UnityEngine.UI
{
    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class RawImage : Graphic
    {
        public Texture texture { get; set; }
    }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent
        {
            readonly System.Collections.Generic.List<System.Action> listeners = new System.Collections.Generic.List<System.Action>();

            public void AddListener(System.Action call) => listeners.Add(call);

            /// <summary>A click: every listener, in the order they were added.</summary>
            public void Invoke()
            {
                foreach (var call in listeners.ToArray()) call();
            }
        }

        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }
}

namespace UnityEngine
{
    /// <summary>Mesh data: vertex positions and colours.</summary>
    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Color[] colors { get; set; } = new Color[0];
    }
}

namespace UnityEngine.UI
{
    public struct UIVertex
    {
        public Vector3 position;
        public Color color;
        public Vector2 uv0;
    }

    /// <summary>The vertices a UI graphic is drawn with, for mesh effects to change.</summary>
    public class VertexHelper
    {
        readonly System.Collections.Generic.List<UIVertex> verts = new System.Collections.Generic.List<UIVertex>();

        public int currentVertCount => verts.Count;

        public void AddVert(Vector3 position, Color color, Vector2 uv0) => verts.Add(new UIVertex { position = position, color = color, uv0 = uv0 });

        public void PopulateUIVertex(ref UIVertex vertex, int i) => vertex = verts[i];

        public void SetUIVertex(UIVertex vertex, int i) => verts[i] = vertex;
    }

    public abstract class BaseMeshEffect : MonoBehaviour
    {
        public abstract void ModifyMesh(VertexHelper vh);

        public virtual void ModifyMesh(Mesh mesh) { }
    }

    /// <summary>Masks its children to its rectangle; nothing is drawn.</summary>
    public class Mask : MonoBehaviour
    {
        public RectTransform rectTransform => transform as RectTransform;

        public virtual Material GetModifiedMaterial(Material baseMaterial) => baseMaterial;

        /// <summary>A point inside the mask's rectangle (in screen space, the world is the screen) is valid.</summary>
        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            var rt = rectTransform;
            if (rt == null) return true;
            var r = rt.rect;
            var p = rt.position;
            return new Rect(p.x + r.x, p.y + r.y, r.width, r.height).Contains(sp);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
    }

    public interface IBeginDragHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }
}
