/*
 * Exercises the third room: the coin box, the table and bed code panels, battery and light, the
 * box key, the cabinet-box order, the music-box knobs and the exit door. Sequence puzzles are
 * entered with Press. A wrong sequence is checked to reset a panel's num counter to 0 before the
 * correct sequence is entered.
 */
using UnityEngine;
using Xunit;

public class Room3Tests : SceneTest
{
    [Fact]
    public void ThreeCoinsOpenTheBox()
    {
        // Coins 1, 2 and 3 fill the left, centre and right places; the box opens only after the
        // third.
        var use = Make<Use_coin>();
        Tap(use);
        Assert.False(On("table_box_l"));
        Select(1);
        Tap(use);
        Select(2);
        Tap(use);
        Assert.True(Spent("coin1") && Spent("coin2") && On("table_box_l") && On("table_box_c") && !On("move_table_boxopen"));
        Select(3);
        Tap(use);
        Assert.True(Spent("coin3") && !Flags[3] && On("table_box_r") && On("move_table_boxopen") && use == null);
    }

    [Fact]
    public void TableCodeShowsTheBattery()
    {
        var p4 = Make<Table_panel4>();
        var p1 = Make<Table_panel1>();
        var p2 = Make<Table_panel2>();
        var p3 = Make<Table_panel3>();
        Select(7);
        // The sequence p4, p1, p3 is wrong and resets p4.num.
        Press(p4, p1, p3);
        Assert.Equal(0, p4.num);
        // The full sequence ends on p3. When the code is accepted, p3 is destroyed, the book is
        // spent and the camera moves up 10.
        Press(p4, p1, p4, p2, p2, p2, p3, p3);
        Assert.True(Spent("book") && !Flags[7] && On("move_table_battery") && !On("move_table_panel") && p3 == null);
        Assert.Equal(new Vector3(0, 10, 0), Moved);
    }

    [Fact]
    public void BatteryGoesInAndLightLeadsUp()
    {
        var battery = Make<Use_r3_battery>();
        var light = Make<Use_r3_light>();
        // Neither tap does anything before the right item is selected.
        Tap(battery);
        Tap(light);
        Assert.True(!On("light2") && Moved == new Vector3());
        Select(4);
        Tap(battery);
        Assert.True(Spent("battery") && !Flags[4] && On("light2") && !On("light1") && On("light_battery3_b"));
        Select(6);
        Tap(light);
        Assert.Equal(new Vector3(0, 10, 0), Moved);
    }

    [Fact]
    public void BedLightGivesTheBoxKey()
    {
        // Get_tboxkey takes flag 6 and spends light2.
        Select(6);
        Tap(Make<Get_tboxkey>());
        Assert.True(On("tboxkey") && On("bed_light2") && Spent("light2") && !Flags[6]);
    }

    [Fact]
    public void DoorWithKeyLeavesRoom3()
    {
        var door = Make<Door_open_r3>();
        Tap(door);
        Assert.Equal("doorclose", Played);
        Select(9);
        Engine.Tap(door.gameObject);
        Assert.True(Spent("key") && !Flags[9] && !On("move"));
        Engine.Run(1.4f);
        Assert.True(On("main_dooropen") && PlayerPrefs.GetInt("main4") == 1);
        AssertLoads("RoomSelect", -0.1f);
    }

    [Fact]
    public void BedTableOpensOn532461()
    {
        var p5 = Make<Bed_panel5>();
        var p1 = Make<Bed_panel1>();
        var p2 = Make<Bed_panel2>();
        var p3 = Make<Bed_panel3>();
        var p4 = Make<Bed_panel4>();
        var p6 = Make<Bed_panel6>();
        // A wrong, shorter sequence leaves the bed table shut.
        Press(p5, p3, p4, p1);
        Assert.False(On("move_bedtable_open"));
        Press(p5, p3, p2, p4, p6, p1);
        Assert.True(On("move_bedtable_open") && !On("move_bedtable_panel") && Moved == new Vector3(0, 10, 0));
    }

    [Fact]
    public void CabinetBoxOpensOnRCCLR()
    {
        var r = Make<Cabinet_panel_r>();
        var c = Make<Cabinet_panel_c>();
        var l = Make<Cabinet_panel_l>();
        Press(r, c, l);
        // The wrong order resets r.num to 0 before the correct order R, C, C, L, R is entered.
        Assert.Equal(0, r.num);
        Press(r, c, c, l, r);
        Assert.True(On("move_cabinetbox_open") && !On("move_cabinetbox_panel") && Moved == new Vector3(0, 10, 0));
    }

    [Fact]
    public void MusicBoxKnobsOpenTheWayToTheMiddleRoom()
    {
        var knobs = new Audio_rotate[3];
        for (int i = 0; i < 3; i++)
        {
            string side = "lcr".Substring(i, 1);
            knobs[i] = Make<Audio_rotate>("audio_" + side, k => k.audio_knob = SceneObject("knob_" + side));
        }
        var ok = Make<Audio_ok>(set: a => (a.angle_l, a.angle_c, a.angle_r) = (knobs[0], knobs[1], knobs[2]));
        // Eight taps bring the left knob back to angle 0 with zero rotation.
        Tap(knobs[0], 8);
        Assert.Equal((0, Quaternion.Euler(0, 0, 0)), (knobs[0].angle, SceneObject("knob_l").transform.rotation));
        Tap(knobs[0], 5);
        Tap(knobs[1]);
        Tap(knobs[2], 6);
        Tap(ok);
        // A wrong setting leaves canvas3 hidden and OK's collider enabled, ready for another try.
        Assert.True(!On("canvas3") && ok.GetComponent<BoxCollider2D>().enabled);
        Tap(knobs[2]);
        // Seven taps on the right knob give -315 degrees, so each tap turns it 45 degrees.
        Assert.Equal(Quaternion.Euler(0, 0, -315), SceneObject("knob_r").transform.rotation);
        // After the correct setting and 1 s, canvas3 shows and the camera moves up 10; a second OK
        // tap moves it another 10.
        Tap(ok, then: 1f);
        Assert.True(On("canvas3") && !On("audio_l") && Moved == new Vector3(0, 10, 0));
        Tap(ok);
        Assert.Equal(new Vector3(0, 20, 0), Moved);
    }
}
