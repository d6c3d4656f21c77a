// Stand-in for Unity's UI widgets (UnityEngine.UI), its event-system pointer handlers
// (UnityEngine.EventSystems) and its scene manager (UnityEngine.SceneManagement). Widgets hold the
// values the scripts set; the host reads them to show the screen.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.white;
    }

    public struct ColorBlock
    {
        public Color normalColor, highlightedColor;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public ColorBlock colors;
    }

    public class Slider : Behaviour
    {
        float current;
        public float minValue;
        public float maxValue = 1;
        /// <summary>
        /// Clamps only when value is set. Changing minValue or maxValue later leaves the stored
        /// value as it is, whereas Unity's slider clamps it again.
        /// </summary>
        public float value { get => current; set => current = Mathf.Clamp(value, minValue, maxValue); }
    }

    public class Image : Behaviour
    {
        public Color color = Color.white;
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour { }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem) { }
        public Vector2 position { get; set; }
    }

    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.RequestLoad(sceneName);
        public static void LoadScene(int sceneBuildIndex) => Engine.RequestLoad(sceneBuildIndex);
        public static Scene GetActiveScene() => new Scene { buildIndex = Engine.ActiveIndex, name = Engine.ActiveScene };
    }
}
