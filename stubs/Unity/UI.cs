// Stand-in for Unity's UI (UnityEngine.UI), events (UnityEngine.Events) and event system
// (UnityEngine.EventSystems): components keep their state and call their listeners; nothing is
// drawn. Clicks come from the start's console driver.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public abstract class UnityEventBase
    {
    }

    public class UnityEvent : UnityEventBase
    {
        private readonly List<UnityAction> calls = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            calls.Add(call);
        }

        public void RemoveListener(UnityAction call)
        {
            calls.Remove(call);
        }

        public void RemoveAllListeners()
        {
            calls.Clear();
        }

        public void Invoke()
        {
            foreach (UnityAction call in calls.ToArray())
            {
                call();
            }
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        private readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call)
        {
            calls.Add(call);
        }

        public void RemoveListener(UnityAction<T0> call)
        {
            calls.Remove(call);
        }

        public void RemoveAllListeners()
        {
            calls.Clear();
        }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in calls.ToArray())
            {
                call(arg0);
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerEnterHandler : IEventSystemHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler : IEventSystemHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }

    /// <summary>Sends an event to the handlers on one object, as a touch would.</summary>
    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        public static readonly EventFunction<IPointerClickHandler> pointerClickHandler =
            (h, e) => h.OnPointerClick((PointerEventData)e);

        public static readonly EventFunction<IPointerDownHandler> pointerDownHandler =
            (h, e) => h.OnPointerDown((PointerEventData)e);

        public static readonly EventFunction<IPointerUpHandler> pointerUpHandler =
            (h, e) => h.OnPointerUp((PointerEventData)e);

        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            if (target == null)
            {
                return false;
            }
            T[] handlers = target.GetComponents<T>();
            foreach (T h in handlers)
            {
                Behaviour b = h as Behaviour;
                if (b == null || b.isActiveAndEnabled)
                {
                    // As the engine's event system: what a handler throws is logged, and the
                    // others run.
                    try
                    {
                        functor(h, eventData);
                    }
                    catch (Exception e)
                    {
                        UnityEngine.StandIn.Engine.Report(e);
                    }
                }
            }
            // Counts every handler found, including those skipped as disabled, so the result is
            // true even when none ran. Unity counts only the handlers it sends to, and finds none
            // on an object that is inactive in the hierarchy.
            return handlers.Length > 0;
        }
    }

    public class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake()
        {
        }

        protected virtual void OnEnable()
        {
        }

        protected virtual void Start()
        {
        }

        protected virtual void OnDisable()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        public bool IsActive()
        {
            return isActiveAndEnabled;
        }
    }

    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem)
        {
        }
    }

    public class PointerEventData : BaseEventData
    {
        public Vector2 position;
        public GameObject pointerPress;
        public GameObject pointerEnter;
        public GameObject rawPointerPress;
        public Vector2 pressPosition;
        public int clickCount = 1;
        public bool eligibleForClick = true;
        public RaycastResult pointerCurrentRaycast;

        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }
    }

    public struct RaycastResult
    {
        public GameObject gameObject;
    }

    public class EventSystem : UIBehaviour
    {
        public static EventSystem current;

        protected override void OnEnable()
        {
            current = this;
        }

        protected override void OnDisable()
        {
            if (current == this)
            {
                current = null;
            }
        }

        /// <summary>There is no pointer on the screen, so no ray hits anything.</summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public abstract class Graphic : UIBehaviour
    {
        public Color color = Color.white;
        public bool raycastTarget = true;
        private Material materialRef;

        public virtual Material material
        {
            get { return materialRef ?? (materialRef = new Material((Shader)null) { name = "Default UI Material" }); }
            set { materialRef = value; }
        }

        public RectTransform rectTransform
        {
            get { return (RectTransform)transform; }
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Image : MaskableGraphic
    {
        /// <summary>Every point of the image takes a touch.</summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            return true;
        }

        public Sprite sprite;
        public float fillAmount = 1f;

        public Texture mainTexture
        {
            get { return sprite == null ? null : sprite.texture; }
        }

        public void SetNativeSize()
        {
            if (sprite != null)
            {
                rectTransform.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
            }
        }
    }

    public class Text : MaskableGraphic
    {
        public string text = "";
        public int fontSize = 14;
        public TextAnchor alignment;
        public HorizontalWrapMode horizontalOverflow;
        public FontStyle fontStyle;

        /// <summary>Nothing is laid out: each character counts as half the font size.</summary>
        public float preferredWidth
        {
            get { return (text ?? "").Length * fontSize * 0.5f; }
        }

        /// <summary>One line of the font size for each line of the text.</summary>
        public float preferredHeight
        {
            get { return (text ?? "").Split('\n').Length * fontSize; }
        }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable = true;
        public Graphic targetGraphic;

        protected enum SelectionState
        {
            Normal,
            Highlighted,
            Pressed,
            Selected,
            Disabled
        }

        private SelectionState state;

        protected SelectionState currentSelectionState
        {
            get { return interactable ? state : SelectionState.Disabled; }
        }

        protected virtual void DoStateTransition(SelectionState state, bool instant)
        {
        }

        /// <summary>
        /// The event data is ignored, so a press of any button counts, where Unity's Selectable
        /// reacts only to the left button. The same holds for OnPointerUp and for the clicks of
        /// Toggle and Button.
        /// </summary>
        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (interactable)
            {
                state = SelectionState.Pressed;
                DoStateTransition(state, false);
            }
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
            state = SelectionState.Normal;
            DoStateTransition(currentSelectionState, false);
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        public ToggleEvent onValueChanged = new ToggleEvent();
        public ToggleGroup group;
        private bool on;

        public bool isOn
        {
            get { return on; }
            set
            {
                if (on == value)
                {
                    return;
                }
                on = value;
                // Only turning on involves the group, and the group's own active state is not
                // checked. In Unity, setting isOn to false on the only toggle that is on, in a
                // group without allowSwitchOff, leaves it on; here it turns off.
                if (on && group != null)
                {
                    group.TurnOffOthers(this);
                }
                onValueChanged.Invoke(on);
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (isActiveAndEnabled && interactable)
            {
                isOn = group != null && on && !group.allowSwitchOff ? true : !on;
            }
        }
    }

    public class ToggleGroup : UIBehaviour
    {
        public bool allowSwitchOff;

        internal void TurnOffOthers(Toggle toggle)
        {
            // Searches every toggle under the root, inactive ones included, for those naming this
            // group. Unity instead turns off the toggles registered with the group, which only
            // enabled toggles join, so results differ for inactive toggles or for toggles under
            // another root.
            foreach (Toggle t in transform.root.gameObject.GetComponentsInChildren<Toggle>(true))
            {
                if (t != toggle && t.group == this)
                {
                    t.isOn = false;
                }
            }
        }
    }

    public class InputField : Selectable
    {
        public enum CharacterValidation
        {
            None,
            Integer,
            Decimal,
            Alphanumeric,
            Name,
            EmailAddress
        }

        public enum ContentType
        {
            Standard,
            Autocorrected,
            IntegerNumber,
            DecimalNumber,
            Alphanumeric,
            Name,
            EmailAddress,
            Password,
            Pin,
            Custom
        }

        public class SubmitEvent : UnityEvent<string>
        {
        }

        public class OnChangeEvent : UnityEvent<string>
        {
        }

        public SubmitEvent onEndEdit = new SubmitEvent();
        public OnChangeEvent onValueChanged = new OnChangeEvent();
        public CharacterValidation characterValidation;
        public ContentType contentType;
        public int characterLimit;
        public bool readOnly;
        public Text textComponent;
        public Graphic placeholder;
        private string value = "";

        public string text
        {
            get { return value; }
            set
            {
                // Only the character limit is applied here. characterValidation and contentType
                // never filter the text, where Unity's setter removes the characters the
                // validation rejects.
                string v = value ?? "";
                if (characterLimit > 0 && v.Length > characterLimit)
                {
                    v = v.Substring(0, characterLimit);
                }
                if (this.value == v)
                {
                    return;
                }
                this.value = v;
                if (textComponent != null)
                {
                    textComponent.text = v;
                }
                onValueChanged.Invoke(v);
            }
        }

        /// <summary>What typing does: the text changes, then editing ends.</summary>
        public void Type(string input)
        {
            if (readOnly || !interactable)
            {
                return;
            }
            text = input;
            onEndEdit.Invoke(text);
        }

        /// <summary>
        /// Empty: nothing gets focus, where Unity selects the field so that it takes typing.
        /// </summary>
        public void ActivateInputField()
        {
        }
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float>
        {
        }

        public SliderEvent onValueChanged = new SliderEvent();
        /// <summary>
        /// Plain fields: changing minValue, maxValue or wholeNumbers does not re-clamp value, where
        /// Unity's setters apply the new range to the current value.
        /// </summary>
        public float minValue;
        public float maxValue = 1f;
        public bool wholeNumbers;
        private float current;

        public float value
        {
            get { return current; }
            set
            {
                float v = Mathf.Clamp(value, minValue, maxValue);
                if (wholeNumbers)
                {
                    v = Mathf.Round(v);
                }
                if (v == current)
                {
                    return;
                }
                current = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class Scrollbar : Selectable
    {
        public class ScrollEvent : UnityEvent<float>
        {
        }

        public ScrollEvent onValueChanged = new ScrollEvent();
        public float size = 1f;
        private float current;

        public float value
        {
            get { return current; }
            set
            {
                float v = Mathf.Clamp01(value);
                if (v == current)
                {
                    return;
                }
                current = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class ScrollRect : UIBehaviour
    {
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        public RectTransform content;
        public RectTransform viewport;
        public bool horizontal = true;
        public bool vertical = true;
        public Vector2 velocity;
        public ScrollRectEvent onValueChanged = new ScrollRectEvent();
        private Vector2 position = new Vector2(0f, 1f);

        public float verticalNormalizedPosition
        {
            get { return position.y; }
            set { normalizedPosition = new Vector2(position.x, value); }
        }

        public float horizontalNormalizedPosition
        {
            get { return position.x; }
            set { normalizedPosition = new Vector2(value, position.y); }
        }

        public Vector2 normalizedPosition
        {
            get { return position; }
            set
            {
                Vector2 v = new Vector2(Mathf.Clamp01(value.x), Mathf.Clamp01(value.y));
                if (v == position)
                {
                    return;
                }
                position = v;
                onValueChanged.Invoke(v);
            }
        }

        public void StopMovement()
        {
            velocity = Vector2.zero;
        }
    }

    public class CanvasScaler : UIBehaviour
    {
        public float scaleFactor = 1f;
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public void OnPointerClick(PointerEventData eventData)
        {
            if (isActiveAndEnabled && interactable)
            {
                onClick.Invoke();
            }
        }
    }

    public class GraphicRaycaster : UIBehaviour
    {
        /// <summary>There is no pointer on the screen, so no ray hits anything.</summary>
        public void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
        }
    }
}
