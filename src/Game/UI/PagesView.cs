using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game
{
    /// <summary>
    /// Pages side by side (or stacked, when not horizontal) that turn one at a time, by a drag or
    /// by ChangePage. Pages count from 0; when a turn finishes the callback gets the page.
    /// </summary>
    public class PagesView : ScrollBase, IBeginDragHandler, IEndDragHandler
    {
        public delegate void FinishTurnPage(int page);

        // Content moves this share of the way to the page each frame while it turns.
        private const float TURN_SPEED = 0.5f;

        private readonly List<Transform> m_pages = new List<Transform>();
        private LuaFunction m_luaCallback;
        private FinishTurnPage m_callback;
        private int m_curPage = 0;
        private bool m_turning = false;
        private Vector2 m_dragStart;

        public static PagesView CreatePagesView(Transform parent, GameObject page, LuaFunction callback, bool isHorizontal)
        {
            PagesView view = Create<PagesView>(parent, page, isHorizontal);
            view.m_luaCallback = callback;
            return view;
        }

        public static PagesView CreatePagesView(Transform parent, GameObject page, FinishTurnPage callback, bool isHorizontal)
        {
            PagesView view = Create<PagesView>(parent, page, isHorizontal);
            view.m_callback = callback;
            return view;
        }

        /// <summary>Adds the transform as the last page.</summary>
        public void AddChild(Transform page)
        {
            page.SetParent(transform, false);
            page.localPosition = PagePosition(m_pages.Count);
            m_pages.Add(page);
        }

        /// <summary>Adds count pages copied from the template; false when none could be added.</summary>
        public bool AddChild(int count)
        {
            if (m_item == null || count <= 0)
            {
                return false;
            }
            for (int i = 0; i < count; i++)
            {
                AddChild(true);
            }
            return true;
        }

        /// <summary>Adds a copy of the template as the last page, shown or hidden, and returns it.</summary>
        public Transform AddChild(bool isShow)
        {
            GameObject page = Instantiate(m_item);
            page.SetActive(isShow);
            AddChild(page.transform);
            return page.transform;
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            m_dragStart = eventData.position;
        }

        /// <summary>A drag toward the start (left, or down) turns to the next page; the other way, to the previous one.</summary>
        public void OnEndDrag(PointerEventData eventData)
        {
            Vector2 moved = eventData.position - m_dragStart;
            float along = m_isHorizontal ? moved.x : moved.y;
            if (along < 0)
            {
                ChangePage(m_curPage + 1, true);
            }
            else if (along > 0)
            {
                ChangePage(m_curPage - 1, true);
            }
        }

        /// <summary>Turns to the page (kept within the pages there are), moving over frames when isAnim.</summary>
        public void ChangePage(int page, bool isAnim)
        {
            m_curPage = Mathf.Clamp(page, 0, Mathf.Max(0, m_pages.Count - 1));
            m_turning = true;
            if (!isAnim)
            {
                transform.localPosition = ContentPosition();
                FinishTurn();
            }
        }

        private void Update()
        {
            if (!m_turning)
            {
                return;
            }
            Vector3 target = ContentPosition();
            Vector3 offset = target - transform.localPosition;
            if (Mathf.Abs(offset.x) + Mathf.Abs(offset.y) < 1f)
            {
                transform.localPosition = target;
                FinishTurn();
                return;
            }
            transform.localPosition = transform.localPosition + new Vector3(offset.x * TURN_SPEED, offset.y * TURN_SPEED, 0);
        }

        private void FinishTurn()
        {
            m_turning = false;
            if (m_callback != null)
            {
                m_callback(m_curPage);
            }
            if (m_luaCallback != null)
            {
                m_luaCallback.Call(m_curPage);
            }
        }

        private Vector2 PageSize()
        {
            RectTransform rt = m_item != null ? m_item.transform as RectTransform : null;
            return rt != null ? rt.sizeDelta : new Vector2(Screen.width, Screen.height);
        }

        private Vector3 PagePosition(int index)
        {
            Vector2 size = PageSize();
            return m_isHorizontal ? new Vector3(index * size.x, 0) : new Vector3(0, -index * size.y);
        }

        private Vector3 ContentPosition()
        {
            Vector3 page = PagePosition(m_curPage);
            return new Vector3(-page.x, -page.y, 0);
        }
    }
}
