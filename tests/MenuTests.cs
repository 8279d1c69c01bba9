/*
 * Tests for the main menu, help screen, banner and boost scripts. Each test starts from the state
 * the GameTest constructor resets, calls the button handlers or lifecycle messages, and checks
 * shared static values, object activity or captured console lines.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void MainMenuStartResetsTheRunAndShowsTheInterstitialOnce()
    {
        // Changes the state before Start, so the asserts show that Start itself restores it.
        ColourButton.AndaScore = 4;
        Time.timeScale = 0.1f;
        AudioListener.pause = true;
        MainMenu menu = Add<MainMenu>();

        Start(menu);
        // Three Update frames after Start check that the interstitial appears once, not once per
        // frame.
        Frames(3, menu);

        Assert.Equal(0, ColourButton.AndaScore);
        Assert.Equal(1, Time.timeScale);
        Assert.False(AudioListener.pause);
        Assert.Equal(1, Count("AdMob: interstitial shown"));
    }

    [Fact]
    public void PlayOpensLevelSelection()
    {
        Add<MainMenu>().OnPLay();

        Assert.Equal("LevelSelection", Scene);
    }

    [Fact]
    public void RateUsMoreGamesAndPrivacyEachOpenTheirOwnUrl()
    {
        MainMenu menu = Add<MainMenu>();

        menu.RateUs();
        menu.MoreGames();
        menu.privacy();

        // Each URL prefix should appear on exactly one line, so each handler opens its own
        // address.
        Assert.Equal(1, Count("OpenURL https://play.google.com/store/apps/details?id="));
        Assert.Equal(1, Count("OpenURL https://play.google.com/store/apps/developer?id="));
        Assert.Equal(1, Count("OpenURL http://jalritro.example"));
    }

    [Fact]
    public void FirstSoundTapMutesAndSecondUnmutes()
    {
        MainMenu menu = Add<MainMenu>();
        Start(menu);

        // The first call pauses audio and swaps the active icon, and the second call undoes both.
        menu.Sound();
        Assert.True(AudioListener.pause);
        Assert.True(menu.SoundOff.activeSelf);
        Assert.False(menu.SoundOn.activeSelf);

        menu.Sound();
        Assert.False(AudioListener.pause);
        Assert.True(menu.SoundOn.activeSelf);
        Assert.False(menu.SoundOff.activeSelf);
    }

    [Fact]
    public void HelpAndBackKeepExactlyOneCanvasActive()
    {
        Help help = Add<Help>();

        help.OnButtonCallHelp();
        Assert.True(help.HelpCanvas.activeSelf);
        Assert.False(help.LevelCanvas.activeSelf);

        help.OnBack();
        Assert.True(help.LevelCanvas.activeSelf);
        Assert.False(help.HelpCanvas.activeSelf);
    }

    [Fact]
    public void BannerIsShownAtTopLeftUntilItsSceneIsUnloaded()
    {
        bannerAd banner = Add<bannerAd>();
        Start(banner);
        Assert.Equal(1, Count("AdMob: banner shown at TopLeft"));

        // Sends OnDestroy as a message without destroying the object, so only the script's cleanup
        // runs.
        banner.gameObject.SendMessage("OnDestroy");
        Assert.Equal(1, Count("AdMob: banner removed"));
    }

    [Fact]
    public void BoostShowsChartboostBeforeAdMobAndOnlyOnce()
    {
        callingBoost boost = Add<callingBoost>();

        Start(boost);
        Frames(3, boost);

        Assert.Equal(1, Count("Chartboost: interstitial shown at Default"));
        // A count of zero means no captured line mentions AdMob at any point in the three frames.
        Assert.Equal(0, Count("AdMob"));
    }
}
