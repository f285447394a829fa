// Stand-in for Unity's UI, event system and TextMesh Pro packages (not the packages themselves):
// texts, images, buttons, input fields, dropdowns and the pointer-event interfaces.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { listeners.Add(call); }
        public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public enum InputButton { Left, Right, Middle }
        public InputButton button { get; set; }
    }

    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic { }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
        public class ButtonClickedEvent : Events.UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    /// <summary>
    /// A text box: typed text goes to the focused one and shows in its text component; taking the
    /// focus selects the old text, so that typing replaces it.
    /// </summary>
    public class InputField : Behaviour
    {
        public static InputField focused { get; private set; }
        public Text textComponent;
        public string text = "";
        bool selected;
        public bool isFocused { get { return focused == this; } }

        public void ActivateInputField() { focused = this; selected = true; }
        public void DeactivateInputField() { if (focused == this) focused = null; }

        public void Type(string typed)
        {
            text = (selected ? "" : text) + typed;
            selected = false;
            if (textComponent != null) textComponent.text = text;
        }
    }
}

namespace TMPro
{
    public class TMP_Text : UnityEngine.UI.Graphic
    {
        public string text = "";
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_Dropdown : UnityEngine.Behaviour
    {
        public int value;
    }

    public static class TMPro_ExtensionMethods
    {
        /// <summary>The characters up to the first null character, as a string.</summary>
        public static string ArrayToString(this char[] chars)
        {
            int n = System.Array.IndexOf(chars, '\0');
            return new string(chars, 0, n < 0 ? chars.Length : n);
        }
    }
}
