/*
 * Game-wide scripts are checked here rather than single puzzles: scene starts and returns, the
 * site lock, language and camera setup, the ad banner, the option toggles, the persistent players
 * and room selection. Scripts that act in Start are made and then given one Engine.Step.
 * Time-based checks use Engine.Run, and scene changes go through AssertLoads, whose 2 s window the
 * delay argument shifts.
 */
using System;
using System.Globalization;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class SystemTests : SceneTest
{
    [Fact]
    public void StartGameFadesIntoRoom1()
    {
        Make<Start_game1>().StartGame();
        Engine.Run(1f);
        Assert.InRange(Fade.color.a, 0.4f, 0.6f);
        // Starting 1 s into the fade, -1 checks that Room1 is unchanged at 1.9 s and loaded by 2.1
        // s; the 2 s after that bring alpha back to 0.
        AssertLoads("Room1", -1f);
        Engine.Run(2f);
        Assert.Equal(0f, Fade.color.a);
    }

    [Fact]
    public void ReturnTitleClearsFlagsAndLoadsTitle()
    {
        Flags[3] = Flags[11] = true;
        Make<Return_title1>().ReturnTitle();
        Assert.DoesNotContain(true, Flags);
        AssertLoads("Room1OP");
    }

    [Fact]
    public void LockHidesPanelAndTitleOffTheSite()
    {
        // set runs before the object is activated, so both panels are already showing when Lock
        // first runs.
        Make<Lock>(set: l => { l.canvas.SetActive(true); l.title.SetActive(true); });
        Engine.Step(0.1f);
        Assert.DoesNotContain("http", Application.dataPath);
        Assert.False(On("canvas") || On("title"));
    }

    [Fact]
    public void LanguageShowsJapaneseOrEnglishTexts()
    {
        var before = CultureInfo.CurrentUICulture;
        try
        {
            // CurrentUICulture alone picks the texts, and it is restored in finally so later tests
            // keep their culture.
            CultureInfo.CurrentUICulture = new CultureInfo("ja-JP");
            Make<Language>();
            Engine.Step(0.1f);
            Assert.True(On("text1jp") && On("text2jp") && On("text3jp"));
            Assert.False(On("text1en") || On("text2en") || On("text3en"));
            // The second Language shares the same named objects; text1jp is hidden first so the
            // English step must not turn it back on.
            Make<Language>().text1jp.SetActive(false);
            CultureInfo.CurrentUICulture = new CultureInfo("en-US");
            Engine.Step(0.1f);
            Assert.True(On("text1en") && On("text2en") && On("text3en"));
            Assert.False(On("text1jp"));
        }
        finally { CultureInfo.CurrentUICulture = before; }
    }

    [Theory]
    [InlineData(2400, 1080, "0.1 0 0.8 1")]
    [InlineData(1080, 2340, "0 0.37 1 0.26")]
    public void CameraLetterboxesToScreen(int width, int height, string rect)
    {
        Screen.SetResolution(width, height, false);
        var go = new GameObject("camera");
        go.SetActive(false);
        var camera = go.AddComponent<Camera>();
        go.AddComponent<Camera_android>();
        go.SetActive(true);
        Engine.Step(0.1f);
        var r = camera.rect;
        Assert.Equal(rect, FormattableString.Invariant($"{r.x:0.##} {r.y:0.##} {r.width:0.##} {r.height:0.##}"));
        // The script removes itself once the rect is set.
        Assert.Null(go.GetComponent<Camera_android>());
    }

    [Fact]
    public void AdmobLoadsTopSmartBanner()
    {
        // BannerView.Loaded outlives tests, so only the entries added after this count are
        // inspected.
        int before = BannerView.Loaded.Count;
        Make<Admob>();
        Engine.Step(0.1f);
        var banner = Assert.Single(BannerView.Loaded.GetRange(before, BannerView.Loaded.Count - before));
        Assert.Equal((AdSize.SmartBanner, AdPosition.Top), (banner.Size, banner.Position));
        Assert.NotNull(banner.Request);
    }

    [Fact]
    public void OptionsWindowOpensAndCloses()
    {
        Tap(Make<Open_option>());
        Assert.True(On("canvas5"));
        Tap(Make<Close_option>());
        Assert.False(On("canvas5"));
    }

    [Fact]
    public void MusicToggles()
    {
        var option = Make<Option_bgm>();
        Engine.Step(0.1f);
        Assert.True(On("bgmon"));
        Tap(option);
        // Switching off zeroes both the shared volume and the music source, and switching on
        // restores the 0.7 set in the constructor.
        Assert.Equal((0f, false, 0f), (Option_bgm.bgmvol, On("bgmon"), Music.volume));
        Tap(option);
        Assert.Equal((0.7f, true, 0.7f), (Option_bgm.bgmvol, On("bgmon"), Music.volume));
    }

    [Fact]
    public void SoundEffectsToggle()
    {
        var option = Make<Option_se>();
        Engine.Step(0.1f);
        Assert.True(On("seon"));
        Tap(option);
        Assert.Equal((0f, false, 0f), (Option_se.sevol, On("seon"), Sound.volume));
        Tap(option);
        Assert.Equal((1f, true, 1f), (Option_se.sevol, On("seon"), Sound.volume));
    }

    [Fact]
    public void PlayersKeepFirstInstanceThroughSceneLoad()
    {
        var bgm = Bgmmanager.instance;
        var se = Soundmanager.instance;
        var fade = FadeManager.Instance;
        var copies = new MonoBehaviour[] { Make<Bgmmanager>(), Make<Soundmanager>(), Make<FadeManager>() };
        Make<Dont_destroy>(set: d => d.obje = SceneObject("kept", true));
        Engine.Step(0.1f);
        // Copies made while an instance exists are destroyed, and the first ones survive the load
        // while the scene's own camera does not.
        Assert.All(copies, c => Assert.True(c == null));
        SceneManager.LoadScene("Room2");
        Engine.Step(0.1f);
        Assert.Equal(("Room2", bgm, se), (Scene, Bgmmanager.instance, Soundmanager.instance));
        Assert.True(bgm != null && se != null && fade == FadeManager.Instance && fade != null && SceneObject("kept") != null);
        Assert.True(Camera == null);
        bgm.PlayBGM(Clip("title"));
        Assert.True(Music.isPlaying);
        Assert.Equal("title", Music.clip.name);
    }

    [Fact]
    public void SoundEffectsPlayCutAndLoop()
    {
        var se = Soundmanager.instance;
        se.PlaySE(Clip("pi"));
        Assert.True(Sound.isPlaying);
        se.PlaySE(null);
        Assert.False(Sound.isPlaying);
        se.LoopSE(true);
        se.PlaySE(Clip("water"));
        // Clip makes 44100 samples at 44100 Hz, so each clip is 1 s long and only a looping one
        // still plays after 3 s.
        Engine.Run(3f);
        Assert.True(Sound.isPlaying);
        se.LoopSE(false);
        se.PlaySE(Clip("water"));
        Engine.Run(3f);
        Assert.False(Sound.isPlaying);
    }

    [Fact]
    public void RoomSelectOpensRoomsTheDoorsUnlocked()
    {
        Select(9);
        // Flag 9 opens the door, and after 1.4 s the RoomSelect load is checked.
        Tap(Make<Door_open>(), then: 1.4f);
        AssertLoads("RoomSelect");
        var rooms = new[] { 1, 2, 6 }.Select(n => Make<Room_select>(set: r => r.room = n)).ToArray();
        Engine.Step(0.1f);
        // Rooms 1 and 2 stay shown while room 6 hides itself.
        Assert.Equal(new[] { true, true, false }, rooms.Select(r => r.gameObject.activeSelf));
        Tap(rooms[1]);
        // -0.5 checks that Room2 loads between 1.4 s and 1.6 s after the tap.
        AssertLoads("Room2", -0.5f);
    }
}
