// Stand-in for the engine's UI and event-system types that src/ uses (Text, Button, ColorBlock,
// Slider, IEventSystemHandler, PointerEventData): they keep their values; nothing is drawn.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; }
    }

    public struct ColorBlock
    {
        public Color normalColor { get; set; }
    }

    public class Button : Behaviour
    {
        public ColorBlock colors { get; set; }
    }

    // As the engine's slider, the value stays within 0..maxValue.
    public class Slider : Behaviour
    {
        float current, max = 1;

        public float value { get => current; set => current = Math.Clamp(value, 0, max); }

        public float maxValue
        {
            get => max;
            set
            {
                max = value;
                this.value = current;
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public class PointerEventData
    {
    }
}
