// Stand-in for the Unity engine (UnityEngine.EventSystems): the pointer handler interfaces, their
// event data, and UIBehaviour, the base of the UI components. No input system sends these events.
namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler { void OnPointerClick(PointerEventData eventData); }

    public abstract class UIBehaviour : MonoBehaviour { }
}
