/*
 * Checks the egg customisation screen and its saved colours. ColourButton paints its egg and
 * records the colour for the slot held in ColourButton.andaNumber. A ColourStorage made afterwards
 * reads those records back in Start and puts each material on its own egg. The pattern and cart
 * tests drive the same screen, which StartScreen prepares before calling Start. The slot number is
 * static and the saved colours live in PlayerPrefs, so a screen and a storage in one test share
 * them.
 */
using UnityEngine;
using Xunit;

public class CustomisationTests : GameTest
{
    /// <summary>
    /// Row n−1 pairs the button used for slot n with the material field it must leave on the egg,
    /// so slot 3 tests ChangeColourblue against MaterialRefBlueish; reordering rows changes which
    /// slot tests which colour.
    /// </summary>
    static readonly (string button, string material)[] Colours =
    {
        ("ChangeColourGreen", "MaterialRefGreenish"), ("ChangeColourpink", "MaterialRefPinkish"),
        ("ChangeColourblue", "MaterialRefBlueish"), ("ChangeColourzinc", "MaterialRefzinc"),
        ("ChangeColourbrown", "MaterialRefBrownish"), ("ChangeColourRedish", "MaterialRefRedish"),
        ("ChangeColourDarkGreen", "MaterialRefDarkGreen"), ("ChangeColourYellow", "MaterialRefYellow"),
        ("ChangeColourP2", "MaterialRefP2"), ("ChangeColourY2", "MaterialRefY2"),
        ("ChangeColourd1", "MaterialRefd1"), ("ChangeColourd2", "MaterialRefd2"),
    };

    /// <summary>
    /// Entry n−1 is the only object SelectTatoo n may leave active: SelectTatoo1 shows TurnOn1,
    /// SelectTatoo2 shows TurnOff1 and SelectTatoo11 shows TurnOff11.
    /// </summary>
    static readonly string[] Patterns =
    {
        "TurnOn1", "TurnOff1", "TurnOff2", "TurnOff3", "TurnOff4", "TurnOff5",
        "TurnOff6", "TurnOff7", "TurnOff8", "TurnOff9", "TurnOff11",
    };

    /// <summary>
    /// Anda gets a MeshRenderer so a colour button has a material to set, and the cart button is
    /// hidden before Start so the cart test can see it switch on.
    /// </summary>
    static ColourButton StartScreen()
    {
        ColourButton screen = Add<ColourButton>();
        screen.Anda.AddComponent<MeshRenderer>();
        screen.addtoCartButtonOn.SetActive(false);
        Start(screen);
        return screen;
    }

    /// <summary>
    /// Each egg gets its own new Material, so Assert.Same can tell a restored material from one
    /// that was left alone.
    /// </summary>
    static ColourStorage MakeEggs()
    {
        ColourStorage eggs = Add<ColourStorage>();
        for (int n = 1; n <= 12; n++)
            Field<GameObject>(eggs, "Anda" + n).AddComponent<MeshRenderer>().material = new Material();
        return eggs;
    }

    static Material EggMaterial(object script, string egg) => Field<GameObject>(script, egg).GetComponent<MeshRenderer>().material;

    [Fact]
    public void EachColourSavedForItsSlotIsRestoredOnThatEgg()
    {
        ColourButton screen = StartScreen();
        for (int n = 1; n <= 12; n++)
        {
            // The slot is static, so it is set before each press, and that press saves the colour
            // for slot n.
            ColourButton.andaNumber = n;
            typeof(ColourButton).GetMethod(Colours[n - 1].button).Invoke(screen, null);
            Assert.Same(Field<Material>(screen, Colours[n - 1].material), EggMaterial(screen, "Anda"));
        }

        // Made only after all twelve presses, so its Start finds every saved colour.
        ColourStorage eggs = MakeEggs();
        Start(eggs);

        for (int n = 1; n <= 12; n++)
            Assert.Same(Field<Material>(eggs, Colours[n - 1].material), EggMaterial(eggs, "Anda" + n));
    }

    [Fact]
    public void PaintedSlotThreeIsRestoredAndOtherEggsKeepTheirMaterial()
    {
        ColourButton screen = StartScreen();
        ColourButton.andaNumber = 3;
        screen.ChangeColourRedish();
        // egg5 gets a value the test expects ColourStorage not to apply: egg 5 must keep its own
        // material.
        PlayerPrefs.SetString("egg5", "red");

        ColourStorage eggs = MakeEggs();
        Material[] before = new Material[13];
        for (int n = 1; n <= 12; n++)
            before[n] = EggMaterial(eggs, "Anda" + n);
        Start(eggs);

        Assert.Same(eggs.MaterialRefRedish, EggMaterial(eggs, "Anda3"));
        for (int n = 1; n <= 12; n++)
            if (n != 3)
                Assert.Same(before[n], EggMaterial(eggs, "Anda" + n));
    }

    [Fact]
    public void SlotOutsideOneToTwelvePaintsButSavesNothing()
    {
        ColourButton screen = StartScreen();
        ColourButton.andaNumber = 13;

        screen.ChangeColourblue();

        Assert.Same(screen.MaterialRefBlueish, EggMaterial(screen, "Anda"));
        // Slot 13 is checked too, so nothing may be written even under the out-of-range number.
        for (int n = 1; n <= 13; n++)
            Assert.Equal("", PlayerPrefs.GetString("egg" + n));
    }

    [Fact]
    public void EachPatternButtonShowsOnlyItsPattern()
    {
        ColourButton screen = StartScreen();
        for (int n = 1; n <= 11; n++)
        {
            typeof(ColourButton).GetMethod("SelectTatoo" + n).Invoke(screen, null);
            foreach (string pattern in Patterns)
                Assert.Equal(pattern == Patterns[n - 1], Field<GameObject>(screen, pattern).activeSelf);
        }
    }

    [Fact]
    public void CartButtonShowsOnceBothAColourAndAPatternAreChosen()
    {
        ColourButton screen = StartScreen();

        screen.SelectTatoo2();
        // The cart button is updated per frame, so a frame runs after each choice before it is
        // checked.
        Frames(1, screen);
        Assert.False(screen.addtoCartButtonOn.activeSelf);

        screen.ChangeColourY2();
        Frames(1, screen);
        Assert.True(screen.addtoCartButtonOn.activeSelf);
    }

    [Fact]
    public void NextOpensLevel20()
    {
        StartScreen().Next();

        Assert.Equal("Level20", Scene);
    }
}
