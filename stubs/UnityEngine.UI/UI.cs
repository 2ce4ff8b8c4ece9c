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

            public void RemoveAllListeners() => listeners.Clear();

            /// <summary>A click: every listener, in the order they were added.</summary>
            public void Invoke()
            {
                foreach (var call in listeners.ToArray()) call();
            }
        }

        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }
}
