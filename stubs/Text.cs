// Unity engine stand-in: UnityEngine.UI.Text, a component that holds the text it shows.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
