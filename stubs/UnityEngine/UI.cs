// Stand-in for the Unity engine's UI: plain state holders for texts, images, buttons and bars.
namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public virtual Color color { get; set; } = Color.white;
    }

    public class Text : Graphic
    {
        public virtual string text { get; set; } = "";
    }

    public class Image : Graphic { }

    public class Shadow : Behaviour { }

    public class Selectable : Behaviour
    {
        public Image image { get { return GetComponent<Image>(); } set { } }
    }

    public class Button : Selectable { }

    public class Scrollbar : Selectable
    {
        public float value { get; set; }
    }

    public class Slider : Selectable
    {
        public float value { get; set; }
    }
}
