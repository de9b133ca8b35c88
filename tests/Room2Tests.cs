/*
 * Covers the second room: the aroma-lamp colour switches, battery, colour cabinet, board parts,
 * small-key box, wall shelf and driver, the four-digit shelf code and the card-operated door.
 * Where the scene would supply component references, the tests wire them by hand. Each test checks
 * a failing attempt before the one that succeeds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Room2Tests : SceneTest
{
    [Fact]
    public void AromaSwitchesMixTheLight()
    {
        var l = Make<Switch_aroma_l>("aroma_switch_l");
        var c = Make<Switch_aroma_c>("aroma_switch_c");
        var r = Make<Switch_aroma_r>("aroma_switch_r");
        (l.Color_g, l.Color_r, c.Color_b, c.Color_g, r.Color_b, r.Color_r) = (r, c, l, r, l, c);
        // Points each switch's colour fields at the other two switches.
        Color Light() => SceneObject("aroma_light").GetComponent<SpriteRenderer>().color;
        // Turning on l alone gives blue at 0.4 alpha and raises l to y 0.4. After c and r, the
        // light is white. Turning l off again lowers it to 0 and leaves yellow, from the red and
        // green still on.
        Tap(l);
        Assert.Equal((new Color(0, 0, 1, 0.4f), 0.4f), (Light(), l.transform.position.y));
        Tap(c);
        Assert.Equal(new Color(1, 0, 1, 0.4f), Light());
        Tap(r);
        Assert.Equal(new Color(1, 1, 1, 0.4f), Light());
        Tap(l);
        Assert.Equal((new Color(1, 1, 0, 0.4f), 0f), (Light(), l.transform.position.y));
    }

    [Fact]
    public void BatteryLightsTheAromaLamp()
    {
        var use = Make<Use_battery>();
        // Without flag 1 selected, nothing lights.
        Tap(use);
        Assert.False(On("aroma_light"));
        Select(1);
        Tap(use);
        Assert.True(Spent("battery") && !Flags[1] && On("aroma_battery3") && On("aroma_light") && use == null);
    }

    [Fact]
    public void CabinetOpensOnCyanMagentaGreen()
    {
        var ok = Make<Cabinet_color_ok>();
        // Ties each Color_panel to its own cabinet_panel_i object.
        var buttons = Enumerable.Range(1, 3).Select(i => Make<Color_panel>("color_" + i, c => c.panel = SceneObject("cabinet_panel_" + i))).ToArray();
        // 4, 6 and 2 taps make a wrong combination; one more tap on the third button is expected
        // to make it correct.
        Tap(buttons[0], 4);
        Tap(buttons[1], 6);
        Tap(buttons[2], 2);
        Tap(ok);
        Assert.False(On("move_cabinet_open1"));
        Tap(buttons[2]);
        Tap(ok);
        Assert.True(On("move_cabinet_open1") && !On("color_1") && Played == "boxkey" && ok == null);
    }

    [Fact]
    public void BoardsPlacedOpenTheBox()
    {
        var use = Make<Use_parts>();
        // The two boards go in one at a time; the box opens only after both are placed, and
        // Use_parts is then destroyed.
        Select(2);
        Tap(use);
        Assert.True(Spent("parts_b") && !Flags[2] && On("box_parts_b") && !On("move_box_open"));
        Select(3);
        Tap(use);
        Assert.True(Spent("parts_w") && On("box_parts_w") && On("move_box_open") && use == null);
    }

    [Fact]
    public void SmallKeyUnlocksThenOpensTheBox()
    {
        var box = Make<Move_box_boxopen_r2>();
        // The first use of the key only unlocks, with no move. A later tap opens the box, moving
        // up 10 and playing box1open.
        Tap(box);
        Assert.False(Spent("skey"));
        Select(4);
        Tap(box);
        Assert.True(Spent("skey") && !Flags[4] && Moved == new Vector3());
        Tap(box);
        Assert.Equal((new Vector3(0, 10, 0), "box1open"), (Moved, Played));
    }

    [Fact]
    public void WallShelfRattlesUntilDriverSpent()
    {
        var shelf = Make<Move_wshelf_open>();
        var driver = Make<Item_driver>("driver");
        // Flag 4 is the wrong slot here, so the shelf only rattles for 0.3 s.
        Select(4);
        Engine.Tap(shelf.gameObject);
        Assert.True(On("wshelfclose") && Played == "boxclose");
        Engine.Run(0.3f);
        Assert.True(On("wshelf") && !On("wshelfclose") && Moved == new Vector3() && !Spent("driver"));
        // Tapping the driver item selects its slot, flag 5 in the item table. The shelf then
        // opens, moving down 20, and a further tap adds another 20.
        Tap(driver);
        Tap(shelf);
        Assert.True(Spent("driver") && !Flags[5] && Moved == new Vector3(0, -20, 0) && Played == "box2open");
        Tap(shelf);
        Assert.Equal(new Vector3(0, -40, 0), Moved);
    }

    [Fact]
    public void ShelfCodeOpensOn8689()
    {
        // Wires the dials and OK explicitly; 8, 6, 8 and 9 taps are expected to show 8689.
        var dials = Enumerable.Range(1, 4).Select(i => Make<Panel_number>("num_" + i, p => p.number_panel = SceneObject("text" + i))).ToArray();
        var ok = Make<Shelf2_num_ok>(set: s => (s.number_1, s.number_2, s.number_3, s.number_4) = (dials[0], dials[1], dials[2], dials[3]));
        Flags[6] = Flags[7] = true;
        Tap(ok);
        Assert.False(On("move_shelf2_box"));
        Tap(dials[0], 8);
        Tap(dials[1], 6);
        Tap(dials[2], 8);
        Tap(dials[3], 9);
        Tap(ok);
        Assert.True(Spent("memo1") && Spent("memo2") && !Flags[6] && !Flags[7] && !On("num_1") && On("move_shelf2_box"));
    }

    [Fact]
    public void DoorWithCardLeavesRoom2()
    {
        var door = Make<Door_open_r2>();
        Tap(door);
        Assert.False(On("door2"));
        Select(8);
        Engine.Tap(door.gameObject);
        // The card is spent and the collider turned off at the moment of the tap.
        Assert.True(Spent("card") && !Flags[8] && !door.GetComponent<BoxCollider2D>().enabled && On("door2") && On("main_dooropen1"));
        Engine.Run(1.5f);
        // After 1.5 s the camera has moved down 10 and main6 is stored as 1.
        Assert.True(On("main_dooropen2") && !On("main_dooropen1") && Moved == new Vector3(0, -10, 0) && PlayerPrefs.GetInt("main6") == 1);
        AssertLoads("RoomSelect", -0.1f);
    }
}
