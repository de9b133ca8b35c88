// The title scene, built as the scene file would build it, then played through the engine
// stand-in: a few frames, the options window, the start button, and the fade into Room1.
// Usage: dotnet run --project example [-- WIDTH HEIGHT]; LANG=ja_JP.UTF-8 gives Japanese.
using System;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Both sizes come from the arguments only when at least two are given. With a single argument the
// defaults of 2400 by 1080 hold, and an argument that is not a number makes int.Parse throw.
int width = args.Length > 1 ? int.Parse(args[0]) : 2400, height = args.Length > 1 ? int.Parse(args[1]) : 1080;
Screen.SetResolution(width, height, false);
// No object exists yet, so this load queues nothing for destroy and only sets the scene name that
// the title scripts start under.
SceneManager.LoadScene("Room1OP");

// A component added to an object gets its Awake only once that object and every parent above it
// are active.
GameObject Make(string name, bool active = true, GameObject parent = null)
{
    var go = new GameObject(name);
    go.SetActive(active);
    if (parent != null) go.transform.SetParent(parent.transform);
    return go;
}

// Players and the fade survive scene loads; the scene wires their sources and fade image.
var bgm = Make("Bgmmanager", false);
// The object is still inactive, so this source is wired before the component's Awake, which runs
// at the activation below.
bgm.AddComponent<Bgmmanager>().bgmSource = bgm.AddComponent<AudioSource>();
var se = Make("Soundmanager", false);
se.AddComponent<Soundmanager>().seSource = se.AddComponent<AudioSource>();
var fade = Make("FadeManager", false);
var fadeImage = Make("FadeImage", true, fade).AddComponent<Image>();
fade.AddComponent<FadeManager>().fadeImage = fadeImage;
// Activating them now runs their Awake, so the Soundmanager and the FadeManager each claim their
// static instance and are kept across loads. The fade image is a child, so it stays with its kept
// parent.
foreach (var go in new[] { bgm, se, fade }) go.SetActive(true);

var lockPanel = Make("LockPanel");
var title = Make("Title");
var lockScript = Make("Lock").AddComponent<Lock>();
lockScript.canvas = lockPanel;
lockScript.title = title;

var language = Make("Language").AddComponent<Language>();
var texts = new GameObject[6];
// Names run text1jp, text1en, text2jp and so on. For example, i = 3 gives i / 2 + 1 = 2 and is
// odd, so the name is text2en.
for (int i = 0; i < 6; i++) texts[i] = Make($"text{i / 2 + 1}{(i % 2 == 0 ? "jp" : "en")}", false);
(language.text1jp, language.text1en, language.text2jp, language.text2en, language.text3jp, language.text3en) =
    (texts[0], texts[1], texts[2], texts[3], texts[4], texts[5]);

// The camera is made inactive so that the Camera component exists before Camera_android's Awake
// runs at the activation below.
var camera = Make("Main Camera", false);
var cam = camera.AddComponent<Camera>();
camera.AddComponent<Camera_android>();
camera.SetActive(true);

Make("Admob").AddComponent<Admob>();

// The window starts closed. The option buttons below are its children, so their Awake waits until
// it opens.
var canvas5 = Make("canvas5", false);
var openOption = Make("OptionButton").AddComponent<Open_option>();
openOption.canvas5 = canvas5;
var closeOption = Make("CloseButton", true, canvas5).AddComponent<Close_option>();
closeOption.canvas5 = canvas5;
var optionBgm = Make("BgmButton", true, canvas5).AddComponent<Option_bgm>();
optionBgm.bgmon = Make("bgmon", true, canvas5);
var optionSe = Make("SeButton", true, canvas5).AddComponent<Option_se>();
optionSe.seon = Make("seon", true, canvas5);
var start = Make("StartButton").AddComponent<Start_game1>();

// This runs fifteen frames of 1/30 s. The first frame runs Start on every live behaviour before
// any Update.
Engine.Run(0.5f);
Console.WriteLine($"Screen {Screen.width}x{Screen.height}, language {Application.systemLanguage}, scene {SceneManager.GetActiveScene().name}");
Console.WriteLine($"Lock: data at {Application.dataPath}; lock panel {(lockPanel.activeSelf ? "shown" : "hidden")}, title {(title.activeSelf ? "shown" : "hidden")}");
Console.WriteLine("Texts shown: " + string.Join(", ", Array.ConvertAll(Array.FindAll(texts, t => t.activeSelf), t => t.name)));
Console.WriteLine($"Camera rect: {cam.rect}");
foreach (var banner in BannerView.Loaded)
    Console.WriteLine($"Ad: banner for unit {banner.AdUnitId}, size {banner.Size.Name}, at {banner.Position}, request loaded: {banner.Request != null}");

Engine.Tap(openOption.gameObject);
Engine.Run(0.5f);
Console.WriteLine($"Options window {(canvas5.activeSelf ? "open" : "closed")}");
Engine.Tap(optionBgm.gameObject);
Engine.Tap(optionSe.gameObject);
Engine.Run(0.5f);
Console.WriteLine($"Music off: volume {bgm.GetComponent<AudioSource>().volume}, marker {(optionBgm.bgmon.activeSelf ? "on" : "off")}; effects off: volume {se.GetComponent<AudioSource>().volume}, marker {(optionSe.seon.activeSelf ? "on" : "off")}");
Engine.Tap(optionBgm.gameObject);
Engine.Tap(optionSe.gameObject);
Engine.Tap(closeOption.gameObject);
Engine.Run(0.5f);
Console.WriteLine($"Music on: volume {bgm.GetComponent<AudioSource>().volume}; effects on: volume {se.GetComponent<AudioSource>().volume}; options window {(canvas5.activeSelf ? "open" : "closed")}");

// Calling StartGame directly, rather than tapping, skips the collider and raycast-target checks.
start.StartGame();
Engine.Run(1f);
Console.WriteLine($"Start pressed; after 1 s: fade alpha {fadeImage.color.a:0.00}, scene {SceneManager.GetActiveScene().name}");
Engine.Run(1.1f);
// A destroyed object compares equal to null, so once the scene load has destroyed the title root,
// this prints none.
Console.WriteLine($"After 2.1 s: fade alpha {fadeImage.color.a:0.00}, scene {SceneManager.GetActiveScene().name}, title objects left: {(title == null ? "none" : "some")}");
Engine.Run(2f);
Console.WriteLine($"After 4.1 s: fade alpha {fadeImage.color.a:0.00}, scene {SceneManager.GetActiveScene().name}; players kept: {Bgmmanager.instance != null}, {Soundmanager.instance != null}");
