using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    /// <summary>
    /// The tutorial's cover with a hole: a click inside the hole reaches what is under it, a click
    /// anywhere else is taken by BlockButton.
    /// </summary>
    public class GuideHole : MonoBehaviour
    {
        public Camera cam;
        public Button BlockButton;

        private Rect m_hole = Rect.zero;

        /// <summary>Puts the hole over the target, in screen space as cam sees it.</summary>
        public void SetTarget(RectTransform target)
        {
            Vector3 center = cam != null ? cam.WorldToScreenPoint(target.position) : target.position;
            Rect r = target.rect;
            m_hole = new Rect(center.x + r.x, center.y + r.y, r.width, r.height);
        }

        /// <summary>Puts the hole at the screen rectangle.</summary>
        public void SetPosition(Rect rect)
        {
            m_hole = rect;
        }

        public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            return !m_hole.Contains(screenPoint);
        }
    }
}
