// Stand-in for Unity's UI, event system and events (UnityEngine.UI, UnityEngine.EventSystems,
// UnityEngine.Events): not Unity, nothing is drawn; only the members that the game's scripts and
// the example call. A graphic's rect is its RectTransform's sizeDelta around its position.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> calls = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            calls.Add(call);
        }

        public void Invoke()
        {
            foreach (UnityAction call in calls.ToArray())
            {
                call();
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public bool raycastTarget = true;

        internal bool Contains(Vector2 point)
        {
            RectTransform rect = transform as RectTransform;
            Vector3 center = transform.position;
            return rect != null && Math.Abs(center.x - point.x) < rect.sizeDelta.x / 2F && Math.Abs(center.y - point.y) < rect.sizeDelta.y / 2F;
        }
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Button : MonoBehaviour
    {
        public bool interactable = true;
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent : UnityEngine.Events.UnityEvent
        {
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; private set; }

        private void OnEnable()
        {
            current = this;
        }

        // The active raycast-target graphics whose rect holds the point.
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            // Unlike Unity, whose RaycastAll clears the list first, sorts hits front to back and
            // only finds graphics under a Canvas with a GraphicRaycaster, this stub adds to
            // whatever the list already holds, in FindObjectsOfType order.
            foreach (UI.Graphic graphic in Object.FindObjectsOfType<UI.Graphic>())
            {
                if (graphic.enabled && graphic.raycastTarget && graphic.Contains(eventData.position))
                {
                    raycastResults.Add(new RaycastResult { gameObject = graphic.gameObject });
                }
            }
        }
    }

    public class PointerEventData
    {
        public Vector2 position;

        public PointerEventData(EventSystem eventSystem)
        {
        }
    }

    public struct RaycastResult
    {
        public GameObject gameObject;
    }
}
