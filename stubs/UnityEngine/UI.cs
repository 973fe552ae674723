// Stand-in for Unity's UI package (UnityEngine.UI): the widgets keep their state; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class RawImage : Behaviour
    {
        public Texture texture;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public readonly ButtonClickedEvent onClick = new ButtonClickedEvent();

        // What a click calls, as the scene wires it; the host clicks only an enabled, interactable button.
        public class ButtonClickedEvent
        {
            public readonly List<Action> listeners = new List<Action>();
            public void AddListener(Action call) => listeners.Add(call);
        }
    }

    public class Text : Behaviour { }

    public class Slider : Behaviour
    {
        float current;
        public readonly SliderEvent onValueChanged = new SliderEvent();

        // A new value raises onValueChanged, as moving the slider does.
        public float value
        {
            get => current;
            set
            {
                if (current == value) return;
                current = value;
                onValueChanged.Invoke(value);
            }
        }

        public class SliderEvent
        {
            readonly List<Action<float>> listeners = new List<Action<float>>();
            public void AddListener(Action<float> call) => listeners.Add(call);
            public void Invoke(float value) => listeners.ForEach(l => l(value));
        }
    }
}
