// Stand-in for Unity's UI (UnityEngine.UI): the widgets keep their values so the scripts and the host
// can read them back; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
	public class UnityEvent<T>
	{
		readonly List<Action<T>> listeners = new List<Action<T>>();

		public void AddListener(Action<T> listener) => listeners.Add(listener);
		public void Invoke(T value) => listeners.ForEach(l => l(value));
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = "";
	}

	public class Image : MonoBehaviour
	{
		float fill = 1;
		public float fillAmount { get => fill; set => fill = Mathf.Clamp01(value); }
		public Color color = new Color(1, 1, 1);
	}
}

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
		public bool interactable = true;
	}

	public class Scrollbar : MonoBehaviour
	{
		public float value;
	}

	public class ScrollRect : MonoBehaviour
	{
		public RectTransform content;
		public Scrollbar horizontalScrollbar;
		public Vector2 velocity;
		public float horizontalNormalizedPosition;
		public readonly UnityEvent<Vector2> onValueChanged = new UnityEvent<Vector2>();

		// A moving touch drags the content along; otherwise the content follows its scrollbar, as
		// Unity links the two. A fling (velocity) carries it on, slowing as Unity's inertia does, in real time.
		void Update()
		{
			float position = horizontalNormalizedPosition;
			foreach (var t in Input.touches)
				if (t.phase == TouchPhase.Moved) position -= t.deltaPosition.x / Screen.width;
			if (Input.touchCount == 0 && horizontalScrollbar != null) position = horizontalScrollbar.value;
			if (velocity.x != 0)
			{
				position -= velocity.x * Engine.FrameSeconds / Screen.width;
				float keep = (float)Math.Pow(0.135, Engine.FrameSeconds);
				velocity = Math.Abs(velocity.x) < 1 ? new Vector2(0, 0) : new Vector2(velocity.x * keep, velocity.y * keep);
			}
			position = Mathf.Clamp01(position);
			if (position == horizontalNormalizedPosition) return;
			horizontalNormalizedPosition = position;
			if (horizontalScrollbar != null) horizontalScrollbar.value = position;
			onValueChanged.Invoke(new Vector2(position, 0));
		}
	}
}

namespace UnityEngine
{
	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
	}

	public class Texture : Object { }

	public static class GUI
	{
		public static void Label(Rect position, string text) => Engine.Labels.Add(text);
	}

	public static class GUILayout
	{
		public static void Label(string text) => Engine.Labels.Add(text);
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData { }

	public interface IBeginDragHandler
	{
		void OnBeginDrag(PointerEventData eventData);
	}
}
