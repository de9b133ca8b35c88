/*
 * Tests the fourth room: the ten-button dining lock, closing the cabinet, the kitchen colour,
 * number, letter and height locks, driver and valve, the sink, the box changed by water and by the
 * refrigerator, the gears and the exit door. Locks are built from rows of shared panel components
 * whose references the test assigns. They are then solved with exact tap counts, which show how
 * each panel steps and wraps.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Room4Tests : SceneTest
{
    private string Shows(string text) => SceneObject(text).GetComponent<Text>().text;

    [Fact]
    public void DiningLockOpensOnTheRightPattern()
    {
        // Each button has an up object and a down object that reference each other. The down
        // halves start hidden so that a tap swaps the visible half.
        for (int i = 1; i <= 10; i++)
        {
            string up = $"button{i}_1", down = $"button{i}_2";
            Make<Lock_button>(up, b => b.button = SceneObject(down));
            Make<Lock_button>(down, b => b.button = SceneObject(up));
            SceneObject(down, false);
        }
        SceneObject("main", true);
        // Pressing buttons 3 to 7 alone does not open the lock; button 9 completes the pattern and
        // moves the camera right 20.
        foreach (int i in new[] { 3, 4, 5, 6, 7 }) Tap(SceneObject($"button{i}_1"));
        Assert.True(On("button7_2") && !On("button7_1") && !On("main2"));
        Tap(SceneObject("button9_1"));
        Assert.True(On("main2") && !On("main") && On("dining2") && On("open_diningcabinet") && Played == "keyopen");
        Assert.Equal(new Vector3(20, 0, 0), Moved);
    }

    [Fact]
    public void DiningCabinetCloses()
    {
        var close = Make<Close_cabinet>();
        // With the cabinet not open, Close_cabinet changes nothing.
        Tap(close);
        Assert.False(On("dining2"));
        SceneObject("dining_cabinetopen", true);
        SceneObject("move_diningcabinet1", true);
        Tap(close);
        Assert.True(On("dining2") && !On("dining_cabinetopen") && On("open_diningcabinet") && !On("move_diningcabinet1"));
    }

    [Fact]
    public void KitchenCabinet1OpensOnGreenRedYellow()
    {
        var ok = Make<Cabinet1_color_ok>();
        // 3, 7 and 1 taps are one short on the right button; the extra tap completes the code and
        // moves the camera down 10.
        var buttons = "lcr".Select(s => Make<Color_panel>("maru_color_" + s, c => c.panel = SceneObject("maru_" + s))).ToArray();
        Tap(buttons[0], 3);
        Tap(buttons[1], 7);
        Tap(buttons[2]);
        Tap(ok);
        Assert.False(On("move_cabinet1_open"));
        Tap(buttons[2]);
        Tap(ok);
        Assert.True(On("move_cabinet1_open") && !On("maru_color_r") && Moved == new Vector3(0, -10, 0) && ok == null);
    }

    [Fact]
    public void KitchenCabinet2OpensOn3243()
    {
        var dials = Enumerable.Range(1, 4).Select(i => Make<Panel_number>($"num_{i}_panel", p => p.number_panel = SceneObject("text" + i))).ToArray();
        // Panel_num_90 steps the second dial down. Eight down taps show 2, counting 0 down with
        // wrap at 10. Thirteen up taps on the fourth dial likewise show 3.
        var down = Make<Panel_num_90>(set: d => { d.Number = dials[1]; d.number_panel = SceneObject("text2"); });
        var ok = Make<Cabinet2_num_ok>(set: c => (c.number_1, c.number_2, c.number_3, c.number_4) = (dials[0], dials[1], dials[2], dials[3]));
        // Sets flags 2 and 3; once the code is accepted they must be cleared and both memos spent.
        Flags[2] = Flags[3] = true;
        Tap(ok);
        Assert.False(On("move_cabinet2_open"));
        Tap(dials[0], 3);
        Tap(down, 8);
        Tap(dials[2], 4);
        Tap(dials[3], 13);
        Assert.Equal("3243", Shows("text1") + Shows("text2") + Shows("text3") + Shows("text4"));
        Tap(ok);
        Assert.True(Spent("memo1") && Spent("memo2") && !Flags[2] && !Flags[3] && !On("num_1_panel") && On("move_cabinet2_open"));
        Assert.Equal(new Vector3(0, -10, 0), Moved);
    }

    [Fact]
    public void KitchenCabinet3OpensOnHEA()
    {
        // The up panels start at character code 65, 'A'; seven taps reach 72, 'H', and four reach
        // 69, 'E'.
        var up = Enumerable.Range(1, 3).Select(i => Make<Panel_alp_az>($"alp{i}_az_panel", a => { a.alp = 65; a.alp_text = SceneObject("text" + i); })).ToArray();
        var down = Make<Panel_alp_za>("alp3_za_panel", z => z.alp_text = SceneObject("text3"));
        var ok = Make<Cabinet3_alp_ok>(set: c => (c.Alp1, c.Alp2, c.Alp3) = (up[0], up[1], up[2]));
        Tap(ok);
        Assert.False(On("move_cabinet3_open"));
        Tap(up[0], 7);
        Tap(up[1], 4);
        // One down tap from A wraps to Z, and one up tap from Z wraps back to A, giving HEA.
        Tap(down);
        Assert.Equal("Z", Shows("text3"));
        Tap(up[2]);
        Assert.Equal("HEA", Shows("text1") + Shows("text2") + Shows("text3"));
        Tap(ok);
        Assert.True(On("move_cabinet3_open") && !On("alp3_za_panel") && Moved == new Vector3(0, 10, 0));
    }

    [Fact]
    public void KitchenCabinet4OpensOnButtonHeights()
    {
        // Every button starts with posi -1.5; the taps must give the heights 0.5, 1.5, -1.5 and
        // -0.5.
        var buttons = Enumerable.Range(1, 4).Select(i => Make<Cabinet4_button>("button" + i, b => b.posi = -1.5f)).ToArray();
        var ok = Make<Cabinet4_button_ok>(set: o => (o.Button1, o.Button2, o.Button3, o.Button4) = (buttons[0], buttons[1], buttons[2], buttons[3]));
        Tap(ok);
        Assert.False(On("move_cabinet4_open"));
        Tap(buttons[0], 2);
        Tap(buttons[1], 3);
        Tap(buttons[2], 6);
        Tap(buttons[3]);
        Assert.Equal(new[] { 0.5f, 1.5f, -1.5f, -0.5f }, buttons.Select(b => b.transform.localPosition.y));
        Tap(ok);
        Assert.True(On("move_cabinet4_open") && !On("move_cabinet4_panel") && Moved == new Vector3(0, 10, 0));
    }

    [Fact]
    public void DriverOpensCabinetAndValveFits()
    {
        var driver = Make<Use_driver>();
        Tap(driver);
        Assert.False(On("use_valve"));
        Select(4);
        Tap(driver);
        Assert.True(Spent("driver") && !Flags[4] && On("kitchen_cabinet3open2") && On("kitchen_valve2") && On("use_valve"));
        var valve = Make<Use_valve>("use_valve");
        Select(5);
        Tap(valve);
        Assert.True(Spent("valve") && !Flags[5] && On("kitchen_valve3") && !On("kitchen_valve2") && On("valve_anime"));
    }

    [Fact]
    public void SinkRunsWaterOnceValveFitted()
    {
        var sink = Make<Sink_water>();
        // Without the valve, taps only toggle kitchen_sink2 and no water runs.
        Tap(sink);
        Assert.True(On("kitchen_sink2"));
        Tap(sink);
        Assert.False(On("kitchen_sink2") || On("kitchen_water"));
        SceneObject("kitchen_valve3", true);
        // With kitchen_valve3 active, after 2 s the water runs and loops its sound and get_box3
        // appears. The next tap stops the water and plays valve.
        Tap(sink, then: 2f);
        Assert.True(On("kitchen_water") && On("get_box3") && Sound.loop && Sound.isPlaying && Played == "water");
        Tap(sink);
        Assert.True(!On("kitchen_water") && !On("get_box3") && !Sound.loop && Played == "valve");
        Tap(sink);
        // Sink_water_off also stops the water and the sound entirely.
        Tap(Make<Sink_water_off>());
        Assert.True(!On("kitchen_water") && !On("get_box3") && !Sound.loop && !Sound.isPlaying);
    }

    [Fact]
    public void BoxInTheWaterTurnsIntoBox3()
    {
        var get = Make<Get_box3open>();
        Tap(get);
        Assert.False(On("box3open"));
        Select(7);
        SceneObject("box2open", true);
        SceneObject("move", true);
        Tap(get);
        Assert.True(!Flags[7] && Flags[8] && On("box3open") && !On("box2open") && On("box3open_b") && On("canvas2") && !On("move"));
    }

    [Fact]
    public void RefrigeratorGivesBox4TenSecondsLater()
    {
        var use = Make<Use_box3>();
        Tap(use);
        Assert.False(On("refrigerator_open2_2"));
        Select(8);
        // At 9.5 s box4 has not appeared; after 0.6 s more, past 10 s, it has and Use_box3 is
        // destroyed.
        Tap(use, then: 9.5f);
        Assert.True(Spent("box3open") && !Flags[8] && On("refrigerator_open2_2") && !On("get_box4"));
        Engine.Run(0.6f);
        Assert.True(On("get_box4") && use == null);
    }

    [Fact]
    public void Box4GivesGear2()
    {
        Select(9);
        Tap(Make<Get_gear2>());
        Assert.True(Spent("box4") && !Flags[9] && On("gear2") && On("box2open_b") && !On("box4open_b"));
    }

    [Fact]
    public void BothGearsLetTheDoorOpen()
    {
        var use = Make<Use_gear>();
        SceneObject("move_door", true);
        // Gear1 alone does not open the door; with gear2 added, door_open shows and move_door
        // hides.
        Select(10);
        Tap(use);
        Assert.True(Spent("gear1") && On("door_gear1") && !On("door_open"));
        Select(11);
        Tap(use);
        Assert.True(Spent("gear2") && On("door_gear2") && On("door_open") && !On("move_door"));
    }

    [Fact]
    public void DoorLeavesRoom4()
    {
        // Sets flag 4 only to check that leaving clears it; the door opens with nothing selected.
        Flags[4] = true;
        var door = Make<Door_open_r4>();
        Engine.Tap(door.gameObject);
        Assert.True(!door.GetComponent<BoxCollider2D>().enabled && Played == "dooropen");
        Engine.Run(0.8f);
        Assert.True(On("main3") && !Flags[4] && PlayerPrefs.GetInt("main5") == 1);
        AssertLoads("RoomSelect", -0.1f);
    }
}
