// Stand-in for UnityEngine.UI (Graphic, Text, Image, Button, Toggle, InputField, ScrollRect): the state and events
// the game uses; nothing is drawn. InputField.TypeText is the host's way to type, not a Unity API.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
        public RectTransform rectTransform { get { return (RectTransform)transform; } }
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        /// <summary>Size of the sprite's art (zero for art without a readable size).</summary>
        public void SetNativeSize() { if (sprite != null) rectTransform.sizeDelta = sprite.size; }
    }

    public class Button : Behaviour
    {
        public UnityEvent onClick = new UnityEvent();
    }

    public class Toggle : Behaviour
    {
        bool m_IsOn;
        public UnityEvent<bool> onValueChanged = new UnityEvent<bool>();
        /// <summary>Raises onValueChanged only on a change.</summary>
        public bool isOn { get { return m_IsOn; } set { if (m_IsOn != value) { m_IsOn = value; onValueChanged.Invoke(value); } } }
    }

    public class ScrollRect : Behaviour
    {
        public RectTransform content;
    }

    public class InputField : Behaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        public string text = "";
        public int characterLimit;
        public OnValidateInput onValidateInput;

        /// <summary>Host helper: types chars one by one at the end, each through onValidateInput ('\0' drops it)
        /// and characterLimit (0 = none), as a user typing would.</summary>
        public void TypeText(string chars)
        {
            foreach (var c in chars)
            {
                var ch = onValidateInput != null ? onValidateInput(text, text.Length, c) : c;
                if (ch != '\0' && (characterLimit <= 0 || text.Length < characterLimit)) text += ch;
            }
        }
    }
}
