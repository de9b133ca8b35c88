/*
 * Each room-six puzzle script is driven through SceneTest in the same pattern. A tap with nothing
 * selected is checked to change nothing, then Select sets one item flag and the tap is repeated.
 * The asserts then read which objects show, which flags moved, whether the item slot is spent and
 * which clip played. Engine.Run advances time so delayed steps are checked both before and after
 * they fire.
 */
using UnityEngine;
using Xunit;

public class Room6Tests : SceneTest
{
    [Fact]
    public void FlameBurnsCandleDownAndMarksBookmark()
    {
        var flame = Make<Use_flame>();
        Tap(flame);
        Assert.False(On("canvas2"));
        Select(1);
        SceneObject("candle1", true);
        // The 9 s wait stops between the burn stages, because only 1.1 s more turns candle2 into
        // candle3.
        Tap(flame, then: 9f);
        // The selection moves with the item: flag 1 is cleared and flag 2 set, so the next step
        // burns candle2 without a new Select.
        Assert.True(!Flags[1] && Flags[2] && On("candle2") && !On("candle1") && On("candle2_b") && On("canvas2") && !On("candle3"));
        Engine.Run(1.1f);
        Assert.True(!Flags[2] && On("candle3") && !On("candle2") && On("candle3_b") && !On("candle2_b"));
        Select(4);
        Tap(flame);
        Assert.True(!Flags[4] && Flags[5] && On("siori2") && !On("siori1") && On("siori2_b") && !On("candle3_b"));
    }

    [Fact]
    public void Candle3TradedForBoxKey()
    {
        Select(3);
        SceneObject("candle3_b", true);
        Tap(Make<Get_tboxkey_r6>());
        Assert.True(Spent("candle3") && !Flags[3] && Flags[6] && On("tboxkey") && On("tboxkey_b") && !On("candle3_b"));
    }

    [Fact]
    public void PliersFreeTheSwitch()
    {
        var get = Make<Get_switch>();
        Tap(get);
        Assert.False(On("objet_deer2"));
        Select(7);
        // Engine.Tap is called directly instead of the Tap helper, so no time passes and the state
        // before the 0.6 s delay can be read.
        Engine.Tap(get.gameObject);
        Assert.True(Spent("pliers") && !Flags[7] && !get.GetComponent<BoxCollider2D>().enabled && On("objet_deer2") && Played == "chain");
        Engine.Run(0.6f);
        // get == null relies on Unity's equality, where a destroyed object compares equal to null.
        Assert.True(On("objet_deer3") && !On("objet_deer2") && On("main_deer") && On("cabinetswitch") && get == null);
    }

    [Fact]
    public void SwitchShowsPushPanelsAndCodeOpensCabinet()
    {
        var use = Make<Use_switch>();
        Tap(use);
        Assert.False(On("push_panel_c"));
        Select(8);
        Tap(use);
        Assert.True(Spent("item") && !Flags[8] && On("cabinet2") && On("push_panel_c") && On("push_panel_s") && use == null);
        var c = Make<Push_panel_c>("push_panel_c");
        var s = Make<Push_panel_s>("push_panel_s");
        // Flags[5] is set without Select, which would clear the other flags; a correct code then
        // spends siori2 and clears it.
        Flags[5] = true;
        // Press waits 0.5 s after each tap and 0.5 s more at the end, so every flash is over
        // before the next press.
        Press(c, s, c);
        Assert.Equal(1, c.number);
        Press(s, s, c, s, s, s);
        // The camera starts at (0, 0, -10), so Moved of (0, -10, 0) means it now sits at y = -10.
        Assert.True(Spent("siori2") && !Flags[5] && On("move_cabinet_open") && Moved == new Vector3(0, -10, 0) && s == null);
    }

    [Fact]
    public void FourHammerBlowsOpenTheBox()
    {
        var use = Make<Use_hummer>();
        Tap(use);
        Assert.Null(Played);
        Select(9);
        Engine.Tap(use.gameObject);
        Engine.Run(0.8f);
        // At 0.8 s the box is still shut; it opens within the next 0.2 s.
        Assert.True(Spent("hummer") && !Flags[9] && Played == "nezi" && !On("move_box_open"));
        Engine.Run(0.2f);
        Assert.True(On("move_box_open") && On("table_box2") && use == null);
    }

    [Fact]
    public void PhotoRevealsTheKey()
    {
        Select(10);
        Tap(Make<Get_key_r6>());
        Assert.True(Spent("photo") && !Flags[10] && On("key") && On("bricks_open2"));
    }

    [Fact]
    public void DoorWithKeyLeavesRoom6()
    {
        var door = Make<Door_open_r6>();
        Tap(door);
        Assert.Equal("boxclose", Played);
        Select(11);
        // Flags[2] is set beside the key so the test can see the door clear it.
        Flags[2] = true;
        Engine.Tap(door.gameObject);
        Assert.True(Spent("key") && !Flags[11] && !On("move") && Played == "doorkey");
        Engine.Run(0.7f);
        Assert.True(On("main_door") && !Flags[2] && PlayerPrefs.GetInt("main3") == 1 && Played == "dooropen2");
        // With -0.1 the scene must be unchanged 1.8 s from here and RoomSelect loaded by 2.0 s.
        AssertLoads("RoomSelect", -0.1f);
    }
}
