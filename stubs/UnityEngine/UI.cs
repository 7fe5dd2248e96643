// Stand-in for the Unity engine (UnityEngine.UI): the UI components hold their values and raise their
// events (Button.onClick, Toggle.onValueChanged); nothing is laid out or drawn.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        Color m_Color = new Color(1f, 1f, 1f, 1f);
        [System.NonSerialized] UnityAction m_OnDirtyVertices;

        public Color color { get { return m_Color; } set { m_Color = value; } }
        public Material material { get; set; }
        public RectTransform rectTransform { get { return (RectTransform)transform; } }
        /// <summary>
        /// SetNativeSize is empty here. Unity's Image resizes the RectTransform to the sprite's
        /// pixel size.
        /// </summary>
        public void SetNativeSize() { }
        public void RegisterDirtyVerticesCallback(UnityAction action) { m_OnDirtyVertices += action; }

        /// <summary>Runs the dirty-vertices callbacks, as a changed text or sprite does while active.</summary>
        internal void SetVerticesDirty()
        {
            if (m_OnDirtyVertices != null && !ReferenceEquals(gameObject, null) && isActiveAndEnabled) m_OnDirtyVertices();
        }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic, ICanvasRaycastFilter
    {
        Sprite m_Sprite;
        float m_FillAmount = 1f;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set { if (!ReferenceEquals(m_Sprite, value)) { m_Sprite = value; SetVerticesDirty(); } }
        }
        public float fillAmount { get { return m_FillAmount; } set { m_FillAmount = Mathf.Clamp01(value); } }
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) { return true; }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }

    public class Text : MaskableGraphic
    {
        string m_Text = "";
        public string text
        {
            get { return m_Text; }
            set
            {
                value = value ?? "";
                if (m_Text == value) return;
                m_Text = value;
                SetVerticesDirty();
            }
        }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
        public Graphic targetGraphic { get; set; }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        [System.NonSerialized] readonly ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        public ButtonClickedEvent onClick { get { return m_OnClick; } }
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }

        [System.NonSerialized] public ToggleEvent onValueChanged = new ToggleEvent();
        bool m_IsOn;
        ToggleGroup m_Group;

        /// <summary>Setting it raises onValueChanged when the value changes; turning one on in a group turns
        /// the others off, and the last one on in a group without allowSwitchOff stays on.</summary>
        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                bool before = m_IsOn;
                m_IsOn = value;
                if (m_Group != null && isActiveAndEnabled && (m_IsOn || (!m_Group.allowSwitchOff && !m_Group.AnyOtherOn(this))))
                {
                    m_IsOn = true;
                    m_Group.NotifyToggleOn(this);
                }
                if (before != m_IsOn) onValueChanged.Invoke(m_IsOn);
            }
        }

        public ToggleGroup group
        {
            get { return m_Group; }
            set
            {
                if (m_Group != null) m_Group.m_Toggles.Remove(this);
                m_Group = value;
                if (m_Group != null && isActiveAndEnabled)
                {
                    m_Group.m_Toggles.Add(this);
                    if (m_IsOn) m_Group.NotifyToggleOn(this);
                }
            }
        }

        void OnEnable() { if (m_Group != null && !m_Group.m_Toggles.Contains(this)) m_Group.m_Toggles.Add(this); }
        void OnDisable() { if (m_Group != null) m_Group.m_Toggles.Remove(this); }
    }

    public class ToggleGroup : UIBehaviour
    {
        [System.NonSerialized] internal readonly System.Collections.Generic.List<Toggle> m_Toggles = new System.Collections.Generic.List<Toggle>();
        public bool allowSwitchOff { get; set; }

        internal void NotifyToggleOn(Toggle on)
        {
            foreach (Toggle t in m_Toggles.ToArray()) if (t != on && t.isOn) t.isOn = false;
        }
        internal bool AnyOtherOn(Toggle except)
        {
            foreach (Toggle t in m_Toggles) if (t != except && t.isOn) return true;
            return false;
        }
    }

    public class Slider : Selectable
    {
        float m_MaxValue = 1f, m_Value;

        public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; this.value = m_Value; } }
        /// <summary>Clamped to [0, maxValue].</summary>
        public float value
        {
            get { return m_Value; }
            // Setting value only stores the clamped number. Unity's Slider also clamps to minValue
            // (absent here, so the floor is fixed at 0) and invokes onValueChanged, which this
            // stub does not have.
            set { m_Value = value < 0f ? 0f : value > m_MaxValue ? m_MaxValue : value; }
        }
    }

    public class Scrollbar : Selectable
    {
        float m_Size = 0.2f;
        public float size { get { return m_Size; } set { m_Size = Mathf.Clamp01(value); } }
    }

    public class ScrollRect : UIBehaviour
    {
        public RectTransform content { get; set; }
        public bool vertical { get; set; } = true;
        /// <summary>
        /// The normalized positions are plain stored values here. Unity's ScrollRect setters move
        /// the content to match, and its getters compute the position from the content.
        /// </summary>
        public float verticalNormalizedPosition { get; set; }
        public float horizontalNormalizedPosition { get; set; }
    }

    public class InputField : Selectable
    {
        string m_Text = "";
        public string text { get { return m_Text; } set { m_Text = value ?? ""; } }
    }

    public abstract class LayoutGroup : UIBehaviour
    {
        public RectOffset padding { get; set; } = new RectOffset();
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);
        public Vector2 spacing { get; set; }
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup { }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }

    public class CanvasScaler : UIBehaviour
    {
        public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);
        public float matchWidthOrHeight { get; set; }
    }
}
