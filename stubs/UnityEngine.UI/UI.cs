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
