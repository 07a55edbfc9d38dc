// Stand-in for Unity's UI module (UnityEngine.UI), which can't be had here: the text and image
// components, holding what they would draw.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; }
    }

    public class Image : Component
    {
        public Sprite sprite { get; set; }
    }
}
