// Stand-in for Unity's UI package (UnityEngine.UI): the components the game's canvases use, plain state only.
// Their objects get a RectTransform (GameObject.AddComponent).
namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class Text : MonoBehaviour
	{
		public string text = "";
		public Color color = Color.white;
	}

	public class Button : MonoBehaviour
	{
		public Image image { get { return GetComponent<Image>() ?? gameObject.AddComponent<Image>(); } }
	}

	public class Scrollbar : MonoBehaviour
	{
		public float value;
	}
}
