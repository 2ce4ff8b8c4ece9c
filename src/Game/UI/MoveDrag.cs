/*
 * Lets the user drag a card vertically between a closed and an open height, then eases it to
 * whichever one the release is nearer. OnDrag moves the card within that range, OnEndDrag picks
 * the state and starts the settle, and Update lerps toward TargetY. Update calls the Lua function
 * once the settle ends. Setting IsOpen jumps straight to the target without a callback.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game
{
    /// <summary>
    /// A card dragged up and down within CardHeight: closed at its start height, open CardHeight
    /// above it. Let go past half way it settles open, else closed, over m_offsetTime seconds, and
    /// then tells the Lua function whether it is open.
    /// </summary>
    public class MoveDrag : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public float m_offsetTime = 0.2f;
        public float CardHeight = 300f;

        private LuaFunction m_func;
        private bool m_isOpen = false;
        /// <summary>
        /// Recorded only when the component is first added, so a later CreatMoveDrag on the same
        /// object keeps the old closed height.
        /// </summary>
        private float m_closedY;
        private bool m_settling = false;
        private float m_settleFrom;
        private float m_settleTime;

        public bool IsOpen
        {
            get { return m_isOpen; }
            set
            {
                m_isOpen = value;
                m_settling = false;
                SetY(TargetY());
            }
        }

        public static MoveDrag CreatMoveDrag(Transform trans, LuaFunction func, bool isOpen)
        {
            MoveDrag drag = trans.gameObject.GetComponent<MoveDrag>();
            if (drag == null)
            {
                drag = trans.gameObject.AddComponent<MoveDrag>();
                drag.m_closedY = trans.localPosition.y;
            }
            drag.m_func = func;
            drag.IsOpen = isOpen;
            return drag;
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            // Cancels any settle in progress, so that settle makes no callback.
            m_settling = false;
        }

        public void OnDrag(PointerEventData eventData)
        {
            // Example: with closedY 0 and CardHeight 300, a card at 280 dragged by a delta of 50
            // stops at 300.
            SetY(Mathf.Clamp(transform.localPosition.y + eventData.delta.y, m_closedY, m_closedY + CardHeight));
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            // With CardHeight 300, a release 160 above closed opens the card; a release exactly
            // 150 above closes it, because the test is strict.
            m_isOpen = transform.localPosition.y - m_closedY > CardHeight / 2;
            m_settleFrom = transform.localPosition.y;
            m_settleTime = 0;
            m_settling = true;
        }

        private void Update()
        {
            if (!m_settling)
            {
                return;
            }
            m_settleTime += Time.deltaTime;
            // A zero or negative m_offsetTime finishes the settle on the first frame.
            float t = m_offsetTime > 0 ? Mathf.Clamp01(m_settleTime / m_offsetTime) : 1f;
            SetY(Mathf.Lerp(m_settleFrom, TargetY(), t));
            if (t >= 1f)
            {
                m_settling = false;
                if (m_func != null)
                {
                    m_func.Call(m_isOpen);
                }
            }
        }

        private float TargetY()
        {
            return m_isOpen ? m_closedY + CardHeight : m_closedY;
        }

        private void SetY(float y)
        {
            Vector3 p = transform.localPosition;
            transform.localPosition = new Vector3(p.x, y, p.z);
        }
    }
}
