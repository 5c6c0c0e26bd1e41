// Stand-in for the Unity engine's UI (not Unity itself): buttons, toggles, texts and images as plain
// state with their events; nothing is drawn. The host delivers a click with Button.Click.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        readonly List<Action> listeners = new List<Action>();

        public void AddListener(Action call) => listeners.Add(call);

        public void Invoke()
        {
            foreach (Action listener in listeners.ToList())
                listener();
        }
    }

    public class UnityEvent<T>
    {
        readonly List<Action<T>> listeners = new List<Action<T>>();

        public void AddListener(Action<T> call) => listeners.Add(call);

        public void Invoke(T value)
        {
            foreach (Action<T> listener in listeners.ToList())
                listener(value);
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : Behaviour
    {
        public bool interactable { get; set; } = true;
        public UnityEvent onClick { get; } = new UnityEvent();

        /// <summary>A click runs the listeners only while the button is interactable and its object active.</summary>
        public void Click()
        {
            if (interactable && gameObject.activeSelf)
                onClick.Invoke();
        }
    }

    public class Toggle : Behaviour
    {
        bool on;

        public UnityEvent<bool> onValueChanged { get; } = new UnityEvent<bool>();

        /// <summary>A change of value runs the onValueChanged listeners.</summary>
        public bool isOn
        {
            get => on;
            set
            {
                if (on == value)
                    return;
                on = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class Text : Behaviour
    {
        public string text { get; set; } = string.Empty;
    }

    public class Image : Behaviour
    {
        public Color color { get; set; } = Color.white;
    }
}
