// Stand-in for Unity's UnityEngine.UI.Text, not Unity: it holds the text that a real one would draw.
namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text = "";
	}
}
