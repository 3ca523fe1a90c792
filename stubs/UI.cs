// Stand-in for Unity's UI (UnityEngine.UI): the widgets keep their values so the scripts and the host
// can read them back; nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = "";
	}

	public class Image : MonoBehaviour
	{
		public float fillAmount = 1;
	}
}

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour { }

	public class Scrollbar : MonoBehaviour
	{
		public float value;
	}

	public class ScrollRect : MonoBehaviour
	{
		public RectTransform content;
		public Vector2 velocity;
		public float horizontalNormalizedPosition;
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
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData { }

	public interface IBeginDragHandler
	{
		void OnBeginDrag(PointerEventData eventData);
	}
}
