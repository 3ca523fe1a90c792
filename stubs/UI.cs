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
