/*
 * Stand-in for Unity's UI, event and scene modules (UnityEngine.UI, UnityEngine.EventSystems,
 * UnityEngine.SceneManagement): not Unity, only the members the game's scripts call. Taps reach
 * IPointerDownHandler through Engine.Tap; scene loads are carried out by Engine.
 */
namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
        public bool raycastTarget { get; set; } = true;
    }

    public class Image : Graphic { }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.LoadScene(sceneName);
        public static Scene GetActiveScene() => new Scene { name = Engine.SceneName };
    }
}
