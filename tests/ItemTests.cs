/*
 * Checks item behaviour through the SceneTest helpers: tapping an item to select its slot, white
 * and grey slot backgrounds, the close-up view, pick-ups, item changes and camera moves. Each test
 * builds components with Make and drives them with Tap or Select. It then reads shared state:
 * Flags, On, Spent, Played, Moved and the camera position. Several tests loop over tables that
 * pair a component type with an expected number or a space-separated list of names. Reflection
 * reads the GameObject fields, so one loop body covers every listed type.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ItemTests : SceneTest
{
    [Fact]
    public void ItemTapSelectsItAloneAndSecondTapClearsIt()
    {
        // Pairs each component type with the flag index that tapping it should select; the loop
        // writes that index into itemnumber whenever the component is an Item.
        var items = new (Type type, int flag)[]
        {
            (typeof(Item_battery), 1), (typeof(Item_card), 8), (typeof(Item_driver), 5), (typeof(Item_gem), 7),
            (typeof(Item_key), 9), (typeof(Item_memo1), 6), (typeof(Item_memo1_1), 2), (typeof(Item_memo1_2), 3),
            (typeof(Item_memo2), 7), (typeof(Item_memo2_1), 4), (typeof(Item_memo2_2), 5), (typeof(Item_parts_b), 2),
            (typeof(Item_parts_w), 3), (typeof(Item_pen), 1), (typeof(Item_skey), 8), (typeof(Item_skey2), 4),
            (typeof(Item_usb), 6), (typeof(Item), 10),
        };
        foreach (var (type, flag) in items)
        {
            var item = Make(type, type.Name);
            if (item is Item numbered) numbered.itemnumber = flag;
            // Pre-selects a different index, 11, or 1 if the flag were 11, so the first tap has to
            // move the selection. No listed flag is 11, so 11 is used every time here.
            Select(flag == 11 ? 1 : 11);
            Tap(item);
            // The first tap must leave exactly one true entry, at the item's own index, so the
            // pre-selected 11 has to be cleared.
            Assert.Equal(flag, Array.IndexOf(Flags, true));
            Assert.Single(Flags, true);
            // A second tap on the same item deselects it and leaves no flag true.
            Tap(item);
            Assert.DoesNotContain(true, Flags);
        }
        // With raycastTarget off on the pen's Image, the tap is expected not to reach the pen, so
        // flag 1 stays false.
        SceneObject("Item_pen").GetComponent<Image>().raycastTarget = false;
        Tap(SceneObject("Item_pen"));
        Assert.False(Flags[1]);
    }

    [Fact]
    public void SelectedItemSlotIsWhiteAndTheRestGrey()
    {
        // Pairs each manager with its slot names in flag order: flag n should light the field
        // named names[n-1] + "_bg". Repeated names such as "memo memo" mean one background field
        // lights for two flags.
        var managers = new (Type type, string slots)[]
        {
            (typeof(Bgmanager1), "pen memo1 memo1 memo2 memo2 usb gem skey key"),
            (typeof(BgManager2), "battery parts_b parts_w skey driver memo memo card"),
            (typeof(BgManager3), "coin1 coin2 coin3 battery light light book tboxkey key"),
            (typeof(BgManager4), "skey memo memo driver valve box box box box gear1 gear2"),
            (typeof(BgManager5), "pliers umbrella skey light brush nob key"),
            (typeof(BgManager6), "candle candle candle siori siori tboxkey pliers switch hummer photo key"),
        };
        foreach (var (type, slots) in managers)
        {
            var manager = Make(type);
            var names = slots.Split(' ');
            // Runs flag from 0 to names.Length inclusive; at flag 0 every background must be grey,
            // because lit needs flag > 0.
            for (int flag = 0; flag <= names.Length; flag++)
            {
                Select(flag);
                // Steps the engine so the manager can react to the new selection before the
                // colours are read.
                Engine.Step(0.1f);
                // Checks every public GameObject field of the manager, so each of them must carry
                // an Image.
                foreach (var field in type.GetFields().Where(f => f.FieldType == typeof(GameObject)))
                {
                    bool lit = flag > 0 && field.Name == names[flag - 1] + "_bg";
                    var color = ((GameObject)field.GetValue(manager)).GetComponent<Image>().color;
                    // The lit slot must be pure white and every other slot half grey at full
                    // alpha.
                    Assert.Equal(lit ? new Color(1, 1, 1, 1) : new Color(0.5f, 0.5f, 0.5f, 1), color);
                }
            }
            manager.gameObject.SetActive(false);
        }
    }

    [Fact]
    public void CloseUpShowsSelectedItemAndCloseHidesIt()
    {
        // Pairs each close-up view with the "_b" field expected active for each flag. For example,
        // with Openitemabout1 and flag 7 the name is "gem1", so only gem1_b should be active.
        var views = new (Type type, string shown)[]
        {
            (typeof(Openitemabout1), "pen memo1_1 memo1_2 memo2_1 memo2_2 usb gem1 skey key"),
            (typeof(OpenAbout2), "battery parts_b parts_w skey driver memo1 memo2 card"),
            (typeof(Open_Itemabout3), "coin1 coin2 coin3 battery light1 light2 book1 tboxkey key"),
            (typeof(Open_itemabout4), "skey memo1 memo2 driver valve box1 box2open box3open box4 gear1 gear2"),
            (typeof(Open_itemabout5), "pliers umbrella1 skey light brush nob key"),
            (typeof(Open_itemabout6), "candle1 candle2 candle3 siori1 siori2 tboxkey pliers switch hummer photo key"),
        };
        var close = Make<Closeitemabout>();
        // Activates gem1 before the loop; the field check below skips gem2_b, so at flag 7 only
        // gem1_b is held to the expected name.
        SceneObject("gem1", true);
        foreach (var (type, shown) in views)
        {
            var view = Make(type, type.Name);
            // With flag 0 selected, tapping the view must not open canvas2.
            Select(0);
            Tap(view);
            Assert.False(On("canvas2"));
            var names = shown.Split(' ');
            for (int flag = 1; flag <= names.Length; flag++)
            {
                Select(flag);
                Tap(view);
                // A selected item opens canvas2 and hides move.
                Assert.True(On("canvas2") && !On("move"));
                // Among the fields ending in _b, only the one matching the selected slot name may
                // be active.
                foreach (var field in type.GetFields().Where(f => f.Name.EndsWith("_b") && f.Name != "gem2_b"))
                    Assert.Equal(field.Name == names[flag - 1] + "_b", ((GameObject)field.GetValue(view)).activeSelf);
                // The shared Closeitemabout must reverse the view: canvas2 off, move back on.
                Tap(close);
                Assert.True(!On("canvas2") && On("move"));
            }
        }
        // Flag 7 in OpenAbout2 is memo2, but with the camera 20 units lower the view is expected
        // to show memo3_b instead, so its choice depends on camera height.
        Select(7);
        Camera.transform.Translate(0, -20, 0);
        Tap(SceneObject("OpenAbout2"));
        Assert.True(On("memo3_b") && !On("memo2_b"));
    }

    [Fact]
    public void PickUpSwapsBackdropAndShowsItemOnlyOnce()
    {
        // Reads each pick-up type's GameObject fields in declaration order: tapping should hide
        // the first and show the second and third.
        foreach (var type in new[] { typeof(Get_item), typeof(Get_candle), typeof(Get_pen), typeof(Get_usb), typeof(Get_skey),
            typeof(Get_key), typeof(Get_gem1), typeof(Get_gem2), typeof(Get_memo1_1), typeof(Get_memo2_1) })
        {
            var pickUp = Make(type);
            var go = pickUp.gameObject;
            var parts = type.GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(pickUp)).ToArray();
            // Part 0 starts active so that its deactivation can be seen.
            parts[0].SetActive(true);
            // Clearing the clip before the tap keeps an earlier iteration's clip from satisfying
            // the itemget check.
            Sound.clip = null;
            Tap(go);
            Assert.Equal("itemget", Played);
            Assert.True(!parts[0].activeSelf && parts[1].activeSelf && parts[2].activeSelf);
            // Part 2 is hidden by hand, and a second tap must leave it hidden, so the item is
            // shown only once.
            parts[2].SetActive(false);
            Tap(go);
            Assert.False(parts[2].activeSelf);
        }
    }

    [Fact]
    public void ItemTurnsIntoAnother()
    {
        // Configures Item_change to turn flag 2 into flag 3; item1 starts active so its hiding can
        // be observed.
        Tap(Make<Item_change>(set: c => { c.number1 = 2; c.number2 = 3; c.item1.SetActive(true); }));
        Assert.True(!Flags[2] && Flags[3] && On("item2") && On("item2_b") && !On("item1"));
        Assert.Equal("itemsound", Played);

        // Get_memo1_2 ignores flag 2. Only flag 1, the pen's slot in the item table, spends the
        // pen and gives flag 3.
        var memo1 = Make<Get_memo1_2>();
        Select(2);
        Tap(memo1);
        Assert.False(On("memo1_2") || Spent("pen"));
        Select(1);
        Tap(memo1);
        Assert.True(Spent("pen") && !Flags[1] && Flags[3] && On("memo1_2") && On("memo1_2_b"));

        Select(4);
        Tap(Make<Get_memo2_2>());
        Assert.True(!Flags[4] && Flags[5] && On("memo2_2") && On("memo2_2_b"));

        // At the starting camera position Get_memo2 shows memo2_b but not memo3_b. After the
        // camera drops 30 units, another tap adds memo3_b.
        var memo2 = Make<Get_memo2>();
        Select(6);
        Tap(memo2);
        Assert.True(!Flags[6] && Flags[7] && On("memo2") && On("memo2_b") && !On("memo3_b"));
        Camera.transform.Translate(0, -30, 0);
        Tap(memo2);
        Assert.True(On("memo3_b"));

        Tap(Make<Move_item>());
        Assert.True(On("item2") && !On("item1"));
    }

    [Fact]
    public void MovesShiftCameraByTheirOffset()
    {
        // Pairs each move type with the camera offset that one tap must add; z must stay
        // unchanged.
        var moves = new (Type type, float x, float y)[]
        {
            (typeof(Move_left), -20, 0), (typeof(Move_right), 20, 0), (typeof(Move_up), 0, 10), (typeof(Move_down), 0, -10),
            (typeof(Move_plant1_plant), 0, 10), (typeof(Move_plant2_plant), 0, 20), (typeof(Move_plant3_plant), 0, 30),
            (typeof(Move_sofa1), 0, 10), (typeof(Move_sofa2), 0, -10), (typeof(Move_box1open), 0, 10),
            (typeof(Move_box2open), 0, -10), (typeof(Move_box_box2), 20, 0), (typeof(Move_kinko_open), 0, -10),
        };
        foreach (var (type, x, y) in moves)
        {
            // Measures the delta from the position before each tap, so earlier moves do not affect
            // later checks.
            var before = Camera.transform.position;
            Tap(Make(type));
            Assert.Equal(new Vector3(x, y, 0), Camera.transform.position - before);
        }
    }
}
