// Stand-in for Unity's UI package (UnityEngine.UI): Text and Button with only the members that
// src/setStars.cs and example/ use. Nothing is drawn and no click is delivered.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text { get; set; } = "";
	}

	public class Button : MonoBehaviour
	{
	}
}
