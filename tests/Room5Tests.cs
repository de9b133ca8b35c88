/*
 * Runs through the fifth room: pliers and umbrella, the trunk, desk lamp, brush and door knob. It
 * also covers the letter-and-number shelf, the ordered shelf buttons, the three-dial cabinet, the
 * four rotating knobs and the exit door. Each test checks a wrong or empty attempt first, then the
 * correct one and its spent items, cleared flags and revealed objects.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Room5Tests : SceneTest
{
    [Fact]
    public void PliersCutChainAndUmbrellaReachesKey()
    {
        var pliers = Make<Use_pliers>();
        var umbrella = Make<Use_umbrella>();
        SceneObject("move_umbrella_chain", true);
        // Before the right items are selected, neither tap cuts the chain or reaches the key.
        Tap(pliers);
        Tap(umbrella);
        Assert.False(On("umbrella2") || On("skey"));
        Select(1);
        Tap(pliers);
        Assert.True(Spent("pliers") && !Flags[1] && On("umbrella_chain2") && On("umbrella2") && On("get_umbrella") && !On("move_umbrella_chain"));
        Select(2);
        // With flag 2 the umbrella reaches the small key, and Use_umbrella is destroyed.
        Tap(umbrella);
        Assert.True(On("skey") && On("pendantlamp2") && umbrella == null);
    }

    [Fact]
    public void TrunkRattlesWithoutKeyAndOpensWithIt()
    {
        var trunk = Make<Use_skey_r5>();
        // Without the key the trunk shows table_trunk2 and plays boxclose, then returns to shut
        // 0.3 s later.
        Engine.Tap(trunk.gameObject);
        Assert.True(On("table_trunk2") && Played == "boxclose");
        Engine.Run(0.3f);
        Assert.False(On("table_trunk2") || On("move_trunk_open"));
        Select(3);
        Tap(trunk);
        Assert.True(Spent("skey") && !Flags[3] && On("move_trunk_open") && Played == "boxkey");
    }

    [Fact]
    public void DeskLampGetsTheLight()
    {
        var use = Make<Use_light_r5>();
        Tap(use);
        Assert.False(On("main_desklamp"));
        Select(4);
        Tap(use);
        Assert.True(Spent("light_r5") && !Flags[4] && On("table2") && On("main_desklamp") && On("table_desklamp2_in2"));
    }

    [Fact]
    public void BrushUncoversThePicture()
    {
        var brush = Make<Use_brush>();
        Tap(brush);
        // A null Played shows that no sound started without the brush.
        Assert.Null(Played);
        Select(5);
        Engine.Tap(brush.gameObject);
        // At 0.9 s the sweep is still playing and pict2 is hidden; by 1.1 s the picture is
        // uncovered and the sound has stopped.
        Engine.Run(0.9f);
        Assert.True(Spent("brush") && !Flags[5] && Sound.isPlaying && Played == "sweep" && !On("pict2"));
        Engine.Run(0.2f);
        Assert.True(On("pict2") && On("pict_apple2") && !Sound.isPlaying);
    }

    [Fact]
    public void KnobGoesOnTheDoor()
    {
        var use = Make<Use_knob>();
        Tap(use);
        Assert.False(On("door_open"));
        Select(6);
        Tap(use);
        Assert.True(Spent("knob") && !Flags[6] && On("main_knob") && On("door2") && On("door_open"));
    }

    [Fact]
    public void Shelf1OpensOnWM3()
    {
        // Both letter panels start at 65; 22 taps give 87, 'W', and 12 give 77, 'M'. Three taps on
        // the number panel give 3.
        var first = Make<Panel_alp_az>("alp1_az", a => { a.alp = 65; a.alp_text = SceneObject("text1"); });
        var second = Make<Panel_alp_az>("alp2_az", a => { a.alp = 65; a.alp_text = SceneObject("text2"); });
        var number = Make<Panel_number>("alp3_09", p => p.number_panel = SceneObject("text3"));
        var ok = Make<Shelf1_panel_ok>(set: s => (s.Alp1, s.Alp2, s.Alp3) = (first, second, number));
        SceneObject("move_table_shelf1", true);
        Tap(ok);
        Assert.False(On("move_panel_shelf1open"));
        Tap(first, 22);
        Tap(second, 12);
        Tap(number, 3);
        Tap(ok);
        Assert.True(!On("alp1_az") && !On("alp3_09") && On("move_panel_shelf1open") && On("move_table_shelf1open") && !On("move_table_shelf1"));
    }

    [Fact]
    public void Shelf2ButtonsInOrderOpenIt()
    {
        var p2 = Make<Shelf2_panel2>("panel2");
        var p5 = Make<Shelf2_panel5>("panel5");
        var p4 = Make<Shelf2_panel4>("panel4");
        var p1 = Make<Shelf2_panel1>("panel1");
        // Putting the Shelf2_panel tap inside the order makes the first attempt fail.
        var again = Make<Shelf2_panel>();
        Select(2);
        Press(p2, p5, again, p4, p1);
        Assert.False(On("move_panel_shelf2open"));
        Press(p2, p5, p4, p1);
        Assert.True(Spent("umbrella") && !Flags[2] && On("move_panel_shelf2open") && On("move_table_shelf2open") && !On("panel2"));
    }

    [Fact]
    public void CabinetOpensOn730()
    {
        var dials = Enumerable.Range(1, 3).Select(i => Make<Panel_number>("numpanel" + i, p => p.number_panel = SceneObject("text" + i))).ToArray();
        var open = Make<Open_cabinet2>(set: o => (o.number1, o.number2, o.number3) = (dials[0], dials[1], dials[2]));
        // With only the first dial set, the cabinet plays boxclose. Setting the second dial to 3,
        // with the third untouched, is expected to complete 730.
        Tap(dials[0], 7);
        Tap(open);
        Assert.True(Played == "boxclose" && !On("move_cabinet_cabinet2open"));
        Tap(dials[1], 3);
        Tap(open);
        Assert.True(Played == "cabinetopen" && !On("numpanel1") && On("move_cabinet_cabinet2open") && Moved == new Vector3(0, -10, 0));
    }

    [Fact]
    public void KnobsAtTheRightAnglesOpenTheCabinet()
    {
        var knobs = Enumerable.Range(1, 4).Select(i => Make<Nob_rotate>("nob" + i)).ToArray();
        foreach (var knob in knobs)
        {
            // Adds a CircleCollider2D to each knob; the test later checks it is disabled once the
            // knobs are solved.
            knob.gameObject.AddComponent<CircleCollider2D>();
            (knob.angle1, knob.angle2, knob.angle3, knob.angle4) = (knobs[0], knobs[1], knobs[2], knobs[3]);
        }
        // Three taps turn the third knob to -135 degrees, 45 degrees per tap.
        Tap(knobs[0], 2);
        Tap(knobs[1]);
        Tap(knobs[2], 3);
        Assert.True(Quaternion.Euler(0, 0, -135) == knobs[2].transform.rotation && !On("move_cabinet_cabinet1open"));
        Tap(knobs[3]);
        Assert.True(On("move_cabinet_cabinet1open") && On("move_cabinet1_cabinet1open") && !knobs[0].GetComponent<CircleCollider2D>().enabled);
    }

    [Fact]
    public void DoorWithKeyLeavesRoom5()
    {
        var door = Make<Door_open_r5>();
        Tap(door);
        Assert.False(On("main_dooropen1"));
        Select(7);
        Engine.Tap(door.gameObject);
        // The key is spent and the camera moves up 10 right at the tap, with move hidden until the
        // door sequence ends.
        Assert.True(Spent("key") && !Flags[7] && Moved == new Vector3(0, 10, 0) && !On("move"));
        Engine.Run(1.4f);
        Assert.True(On("main_dooropen2") && !On("main_dooropen1"));
        AssertLoads("RoomSelect", -0.1f);
    }
}
