using UnityEngine;

namespace Game
{
    /// <summary>
    /// The scrolling base of GridsContainer and PagesView: a view made under a parent, holding the
    /// template its children are copied from and the axis it scrolls along.
    /// </summary>
    public class ScrollBase : MonoBehaviour
    {
        protected GameObject m_item;
        protected bool m_isHorizontal;

        /// <summary>Makes the view on a new GameObject under parent; the template is hidden.</summary>
        protected static T Create<T>(Transform parent, GameObject item, bool isHorizontal) where T : ScrollBase
        {
            GameObject go = new GameObject(typeof(T).Name, typeof(RectTransform));
            go.layer = parent.gameObject.layer;
            go.transform.SetParent(parent, false);
            T view = go.AddComponent<T>();
            view.m_item = item;
            view.m_isHorizontal = isHorizontal;
            if (item != null)
            {
                item.SetActive(false);
            }
            return view;
        }
    }
}
