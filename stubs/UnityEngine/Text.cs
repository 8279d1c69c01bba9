// Stand-in for Unity's UI Text component: holds the text it would draw.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; }
    }
}
