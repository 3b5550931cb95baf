// Stands in for the Unity engine's UI: a text label and a button.
namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Button
    {
        public bool interactable = true;
    }
}
