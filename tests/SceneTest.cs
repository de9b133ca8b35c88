/*
 * The job tests' one helper: builds scene objects on the engine stand-in and wires scripts as a
 * scene would, then presses them and reads the result. Each test starts from a fresh engine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
    private readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
    private readonly Dictionary<string, AudioClip> clips = new Dictionary<string, AudioClip>();
    private readonly List<Component> made = new List<Component>();
    protected readonly AudioSource Sound, Music;
    protected readonly Image Fade;
    protected readonly GameObject Camera;
    protected static bool[] Flags => FlagManager.Instance.flags;

    protected SceneTest()
    {
        Engine.Reset();
        FlagManager.Instance.ResetFlags();
        Option_bgm.bgmvol = 0.7f;
        Option_se.sevol = 1f;
        Sound = Make<Soundmanager>().seSource;
        Music = Make<Bgmmanager>().bgmSource;
        Fade = Make<FadeManager>().fadeImage;
        Camera = SceneObject("maincamera", true);
        Camera.transform.position = new Vector3(0, 0, -10);
    }

    // The scene object of that name, one for every script that names it: an Image, a Text and a
    // SpriteRenderer on it, inactive until shown.
    protected GameObject SceneObject(string name, bool? active = null)
    {
        if (!objects.TryGetValue(name, out var go))
        {
            objects[name] = go = new GameObject(name);
            go.SetActive(false);
            go.AddComponent<Image>();
            go.AddComponent<Text>();
            go.AddComponent<SpriteRenderer>();
        }
        if (active.HasValue) go.SetActive(active.Value);
        return go;
    }

    protected AudioClip Clip(string name) =>
        clips.TryGetValue(name, out var clip) ? clip : clips[name] = AudioClip.Create(name, 44100, 1, 44100, false);

    // Adds the script (on the named object, or a new one) and fills its fields before Awake, as a
    // scene does: objects and clips by field name, a script by the last one made of its type.
    protected T Make<T>(string on = null, Action<T> set = null) where T : MonoBehaviour, new()
    {
        var go = on == null ? new GameObject(typeof(T).Name) : SceneObject(on);
        go.SetActive(false);
        if (go.GetComponent<SpriteRenderer>() == null) go.AddComponent<SpriteRenderer>();
        go.AddComponent<BoxCollider2D>();
        var script = go.AddComponent<T>();
        foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var type = field.FieldType;
            if (type == typeof(GameObject)) field.SetValue(script, SceneObject(field.Name));
            else if (type == typeof(AudioClip)) field.SetValue(script, Clip(field.Name));
            else if (type == typeof(AudioSource)) field.SetValue(script, go.AddComponent<AudioSource>());
            else if (type == typeof(Image))
            {
                var child = new GameObject(field.Name);
                child.transform.SetParent(go.transform);
                field.SetValue(script, child.AddComponent<Image>());
            }
            else if (typeof(Component).IsAssignableFrom(type)) field.SetValue(script, made.LastOrDefault(type.IsInstanceOfType));
        }
        made.Add(script);
        set?.Invoke(script);
        go.SetActive(true);
        return script;
    }

    protected MonoBehaviour Make(Type type, string on = null) =>
        (MonoBehaviour)typeof(SceneTest).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
            .First(m => m.Name == nameof(Make) && m.IsGenericMethod).MakeGenericMethod(type).Invoke(this, new object[] { on, null });

    // Taps the object (or a script's object) that many times, then lets the given time pass.
    protected void Tap(object target, int times = 1, float then = 0.5f)
    {
        var go = target as GameObject ?? ((Component)target).gameObject;
        for (int i = 0; i < times; i++) Engine.Tap(go);
        Engine.Run(then);
    }

    // Presses the buttons in turn, each once its flash is over.
    protected void Press(params MonoBehaviour[] buttons)
    {
        foreach (var button in buttons) Tap(button);
        Engine.Run(0.5f);
    }

    protected void Select(int flag)
    {
        FlagManager.Instance.ResetFlags();
        Flags[flag] = true;
    }

    protected bool On(string name) => SceneObject(name).activeSelf;

    // The item's slot is dimmed and no longer takes taps.
    protected bool Spent(string name)
    {
        var image = SceneObject(name).GetComponent<Image>();
        return !image.raycastTarget && image.color == new Color(1, 1, 1, 0.5f);
    }

    protected string Played => Sound.clip?.name;
    protected Vector3 Moved => Camera.transform.position - new Vector3(0, 0, -10);
    protected static string Scene => SceneManager.GetActiveScene().name;

    // A scene change through FadeManager: unchanged until the fade-out's 2 s have passed.
    protected void AssertLoads(string scene, float delay = 0)
    {
        Engine.Run(delay + 1.9f);
        Assert.NotEqual(scene, Scene);
        Engine.Run(0.2f);
        Assert.Equal(scene, Scene);
    }
}
