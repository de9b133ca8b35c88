/*
 * Drives the first room's puzzles from start to finish: the number, figure and letter locks, the
 * picture order, gems, USB, the small-key box and the exit door. Most tests first tap with the
 * wrong selection or inputs and check that nothing opens. They then supply the right flag or taps
 * and check the objects shown, the sound played, the flags cleared and the items spent. Unity
 * overloads == so that a destroyed object compares equal to null; the == null checks on solved
 * components therefore test that those components were destroyed.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Room1Tests : SceneTest
{
    /// <summary>
    /// Joins the Text of the named objects in order, so a lock's displayed code can be compared as
    /// one string.
    /// </summary>
    private string Shows(params string[] texts) => string.Concat(texts.Select(t => SceneObject(t).GetComponent<Text>().text));

    [Fact]
    public void NumberSafeOpensOn623()
    {
        var l = Make<Numpanel_l>("numpanel_l");
        var c = Make<Numpanel_c>("numpanel_c");
        var r = Make<Numpanel_r>("numpanel_r");
        var ok = Make<Numpanel_ok>();
        // Tapping OK before any digit is set must not open the box.
        Tap(ok);
        Assert.False(On("move_box1open"));
        // The tap counts must make the display read 623, so twelve taps on the centre panel are
        // expected to come back round to 2.
        Tap(l, 6);
        Tap(c, 12);
        Tap(r, 3);
        Assert.Equal("623", Shows("num_l", "num_c", "num_r"));
        Tap(ok);
        Assert.True(On("move_box1open") && Played == "boxkey");
        Assert.True(l == null && c == null && r == null && ok == null);
    }

    [Fact]
    public void FigureLockOpensOnSquareCircleTriangle()
    {
        // All three circles start active, so the test can see each panel hide the circle it
        // replaces. Five taps are expected to bring the centre back to its circle.
        foreach (var side in "lcr") SceneObject("maru_" + side, true);
        var l = Make<Figpanel_l>("figpanel_l");
        var c = Make<Figpanel_c>("figpanel_c");
        var r = Make<Figpanel_r>("figpanel_r");
        var ok = Make<Figpanel_ok>();
        Tap(ok);
        Assert.False(On("move_box2open"));
        Tap(l, 3);
        Tap(c, 5);
        Tap(r, 2);
        Assert.True(On("sikaku_l") && !On("maru_l") && On("maru_c") && !On("gokaku_c") && On("sankaku_r"));
        Tap(ok);
        Assert.True(On("move_box2open") && l == null && c == null && r == null && ok == null);
    }

    [Fact]
    public void LetterSafeOpensOnOWL()
    {
        var ld = Make<Alp_l_d>("alp_l_d");
        Make<Alp_l_u>("alp_l_u");
        var cd = Make<Alp_c_d>("alp_c_d");
        var cu = Make<Alp_c_u>("alp_c_u");
        Make<Alp_r_d>("alp_r_d");
        var ru = Make<Alp_r_u>("alp_r_u");
        var ok = Make<Alp_ok>();
        // Sets flags 4 and 5; once the lock opens they must be cleared and memo2_1 and memo2_2
        // spent.
        Flags[4] = Flags[5] = true;
        Engine.Step(0.1f);
        Tap(ok);
        Assert.False(On("move_kinko_open"));
        // The centre column is tapped once on its down panel and then 23 times on its up panel to
        // reach W.
        Tap(ld, 12);
        Tap(cd);
        Tap(cu, 23);
        Tap(ru, 11);
        Assert.Equal("OWL", Shows("alp_l_text", "alp_c_text", "alp_r_text"));
        Tap(ok);
        Assert.True(On("move_kinko_open") && Spent("memo2_1") && Spent("memo2_2") && !Flags[4] && !Flags[5]);
        Assert.True(ld == null && cu == null && ru == null && ok == null);
    }

    [Fact]
    public void PicturesInOrderUncoverTheSafe()
    {
        // Keeps Pict_d so that its pictnum counter can be checked after a wrong order.
        var d = Make<Pict_d>("move_pict_d");
        var l = Make<Pict_l>("move_pict_l");
        var r = Make<Pict_r>("move_pict_r");
        var u = Make<Pict_u>();
        SceneObject("pict", true);
        SceneObject("main", true);
        Flags[2] = true;
        // The wrong order d, r, u leaves the picture shown and pictnum back at 0.
        Tap(d);
        Tap(r);
        Tap(u);
        Assert.True(On("pict") && d.pictnum == 0);
        // The right order d, l, r, d must not move the camera; only the final u reveals the safe.
        Tap(d);
        Tap(l);
        Tap(r);
        Tap(d);
        Assert.Equal(new Vector3(), Moved);
        Tap(u);
        Assert.True(!On("pict") && On("kinko") && Spent("memo1_1") && Spent("memo1_2") && !Flags[2]);
        Assert.True(On("move_kinko_alp") && On("main2") && !On("main"));
        Assert.True(d == null && l == null && r == null && u == null);
    }

    [Fact]
    public void GemsFillTheOwlAndMemoLeadsUp()
    {
        // With only gem1 present the gem tap does nothing. After gem2 is added and one second
        // passes, both gems are spent and use_memo2_2 appears.
        var gem = Make<Use_gem>();
        Select(7);
        SceneObject("gem1", true);
        Tap(gem);
        Assert.False(On("use_memo2_2"));
        SceneObject("gem2", true);
        Tap(gem, then: 1f);
        Assert.True(Spent("gem1") && Spent("gem2") && !Flags[7] && On("shelf1_owl_gem2") && On("shelf1_gem") && On("use_memo2_2"));
        var memo = Make<Use_memo2_2>("use_memo2_2");
        // Without flag 5 selected, Use_memo2_2 leaves the camera still; with flag 5 it moves the
        // camera up 10.
        Tap(memo);
        Assert.Equal(new Vector3(), Moved);
        Select(5);
        Tap(memo);
        Assert.Equal(new Vector3(0, 10, 0), Moved);
    }

    [Fact]
    public void UsbOpensTheFolder()
    {
        var usb = Make<Use_usb>();
        Tap(usb);
        Assert.False(On("table2"));
        Select(6);
        // Uses Engine.Tap and Engine.Run instead of Tap so the state at 0.4 s, before the folder
        // opens, can be checked.
        Engine.Tap(usb.gameObject);
        Engine.Run(0.4f);
        Assert.True(Spent("usb") && !Flags[6] && On("table2") && On("table_pc_usb") && !On("folderopen"));
        // 0.2 s more completes the insertion: folderopen shows and usbin plays.
        Engine.Run(0.2f);
        Assert.True(On("folderopen") && On("table_pc2_usb") && Played == "usbin");
        Tap(Make<Folderopen>("folderopen"));
        Assert.True(On("table3") && On("table_pc3_usb") && !On("table2") && !On("table_pc2_usb"));
    }

    [Fact]
    public void SmallKeyBoxRattlesOpensThenLooksInside()
    {
        var box = Make<Move_box_box1>();
        // Without the key the box rattles: it is offset 10 up while boxclose plays, and 0.3 s
        // later the offset is back to zero.
        Engine.Tap(box.gameObject);
        Assert.Equal((new Vector3(0, 10, 0), "boxclose"), (Moved, Played));
        Engine.Run(0.3f);
        Assert.Equal(new Vector3(), Moved);
        Select(8);
        Tap(box);
        Assert.True(Spent("skey") && !Flags[8] && On("table_box1open1") && On("get_gem2") && Played == "boxkey2");
        // Once the box is open, a further tap moves up 10 to look inside.
        Tap(box);
        Assert.Equal((new Vector3(0, 10, 0), "box2open"), (Moved, Played));
    }

    [Fact]
    public void DoorWithKeyLeavesRoom1()
    {
        var door = Make<Door_open>();
        Tap(door);
        Assert.Equal("doorclose", Played);
        Assert.False(On("main2_open1"));
        Select(9);
        // Sets flag 3 so the test can confirm that leaving clears every flag, not just the key's.
        Flags[3] = true;
        Engine.Tap(door.gameObject);
        // Right after the tap, the door's collider and move are already off, so nothing can be
        // tapped during the 1.4 s animation.
        Assert.True(Spent("key") && !door.GetComponent<BoxCollider2D>().enabled && !On("move"));
        Engine.Run(1.4f);
        // Leaving also stores main2 = 1 in PlayerPrefs.
        Assert.True(On("main2_open2") && !On("main2") && PlayerPrefs.GetInt("main2") == 1 && !Flags.Contains(true));
        AssertLoads("RoomSelect", -0.1f);
    }
}
