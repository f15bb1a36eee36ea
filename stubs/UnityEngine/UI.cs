// Stand-in for the Unity engine's UI components (namespace UnityEngine.UI): plain state that the
// scripts set and the console player shows. Nothing is drawn.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
        public Color color = new Color(1, 1, 1, 1);
        public Sprite sprite;
        float fill = 1;

        /// <summary>Clamped to 0..1, which the scripts' checks for exactly 1 rely on.</summary>
        public float fillAmount
        {
            get => fill;
            set => fill = Math.Clamp(value, 0f, 1f);
        }
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public Action onClick;
    }

    public class Toggle : Behaviour
    {
        public bool isOn;
        public Action<bool> onValueChanged;
    }

    public class Scrollbar : Behaviour
    {
        public float value;
    }

    public class ScrollRect : Behaviour
    {
    }
}
