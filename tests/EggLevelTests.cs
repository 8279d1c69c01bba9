/*
 * Checks the egg levels: TimerScript's countdown and game over, LevelComplete's delivery sequence
 * and buttons, GameManger's pause and navigation, and the WayPointScript, KimWalk and
 * DirectionScript movers. Tests that time things fix Time.unscaledDeltaTime and count frames, so
 * seconds and positions work out exactly. The scripts meet through global state: the static
 * AndaScore and missionComplete flags, the time scale, PlayerPrefs and the active scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class EggLevelTests : GameTest
{
    /// <summary>
    /// The scene is loaded before Start because the start time depends on it: Level01 begins at 45,
    /// Level09 at 70 and Level02 at 150, as the first readouts show.
    /// </summary>
    TimerScript StartTimer(string scene)
    {
        SceneManager.LoadScene(scene);
        TimerScript timer = Add<TimerScript>();
        Start(timer);
        return timer;
    }

    [Fact]
    public void TimerCountsDownThenEndsTheGame()
    {
        TimerScript timer = StartTimer("Level01");
        ColourButton.AndaScore = 3;
        // One 0.5 s frame takes 45 to 44.5, shown as 44; 96 frames make 48 s, past zero, and the
        // game over then resets AndaScore and hides the bunnies and the egg counter.
        Time.unscaledDeltaTime = 0.5f;

        Frames(1, timer);
        Assert.Equal("44", timer.timerText.text);
        Assert.Equal("3", timer.ScoreText.text);
        Assert.False(timer.GameoverPanel.activeSelf);

        Frames(95, timer);
        Assert.Equal(0, ColourButton.AndaScore);
        Assert.Equal(1, Count("Unity Ads: ad shown"));
        for (int n = 1; n <= 12; n++)
            Assert.False(Field<GameObject>(timer, "TurnOff" + n).activeSelf);
        Assert.False(timer.countEgg.activeSelf);
        Assert.True(timer.GameoverPanel.activeSelf);
    }

    [Fact]
    public void TimerTakesLevel09sTimeAndTheDefaultForOtherScenes()
    {
        TimerScript level09 = StartTimer("Level09");
        Frames(1, level09);
        Assert.Equal("69", level09.timerText.text);

        TimerScript other = StartTimer("Level02");
        Frames(1, other);
        Assert.Equal("149", other.timerText.text);
    }

    [Fact]
    public void TimerDoesNotEndALevelWonBeforeItRanOut()
    {
        TimerScript timer = StartTimer("Level01");
        LevelComplete complete = StartLevelComplete();
        Time.unscaledDeltaTime = 1;

        complete.OnLevelComplete();
        // 500 s push the readout below zero, yet a level already won gets no game over and only
        // one ad.
        Frames(500, timer, complete);

        Assert.StartsWith("-", timer.timerText.text);
        Assert.False(timer.GameoverPanel.activeSelf);
        Assert.True(complete.TurnOn.activeSelf);
        Assert.Equal(1, Count("ad shown"));
    }

    /// <summary>
    /// Level01 is loaded again, which leaves an earlier timer running. The Animator starts disabled
    /// and TurnOn hidden so both changes can be seen.
    /// </summary>
    LevelComplete StartLevelComplete()
    {
        SceneManager.LoadScene("Level01");
        LevelComplete complete = Add<LevelComplete>();
        complete.gameObject.AddComponent<Animator>().enabled = false;
        complete.TurnOn.SetActive(false);
        Start(complete);
        return complete;
    }

    [Fact]
    public void DeliveredEggShowsTheWinScreenOneSecondLater()
    {
        LevelComplete complete = StartLevelComplete();

        complete.OnLevelComplete();
        Assert.True(complete.GetComponent<Animator>().enabled);
        Assert.Equal(1, ColourButton.AndaScore);

        // If frames last 0.02 s, 25 frames are 0.5 s and 60 are 1.2 s, either side of the
        // one-second delay.
        Frames(25, complete);
        Assert.False(complete.TurnOn.activeSelf);
        Assert.True(complete.CountEgg.activeSelf);

        Frames(35, complete);
        Assert.False(complete.CountEgg.activeSelf);
        Assert.True(complete.TurnOn.activeSelf);
        Assert.False(complete.TurnOff.activeSelf);
        Assert.Equal(0.1f, Time.timeScale);
        Assert.Equal(1, Count("Unity Ads: ad shown"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level01"));
    }

    [Fact]
    public void LevelCompleteNextRestartAndMainMenuLoadTheirScenes()
    {
        LevelComplete complete = StartLevelComplete();
        Time.timeScale = 0.1f;

        LevelComplete.missionComplete = true;
        complete.Next();
        Assert.Equal("Level02", Scene);
        Assert.Equal(1, Time.timeScale);
        Assert.False(LevelComplete.missionComplete);

        ColourButton.AndaScore = 2;
        LevelComplete.missionComplete = true;
        // Restart reloads the current scene, which Next has made Level02.
        complete.Restart();
        Assert.Equal("Level02", Scene);
        Assert.Equal(0, ColourButton.AndaScore);
        Assert.False(LevelComplete.missionComplete);

        LevelComplete.missionComplete = true;
        complete.MainMenu();
        Assert.Equal("MainMenu", Scene);
        Assert.False(LevelComplete.missionComplete);
    }

    [Fact]
    public void PauseStopsTheTimerUntilContinue()
    {
        TimerScript timer = StartTimer("Level01");
        GameManger manager = Add<GameManger>();
        Start(manager);
        Time.unscaledDeltaTime = 1;

        // While paused, 100 frames of 1 s leave the readout at Level01's start of 45.
        manager.OnPause();
        Frames(100, timer);
        Assert.Equal("45", timer.timerText.text);
        Assert.False(timer.GameoverPanel.activeSelf);
        Assert.False(manager.GameCanvas.activeSelf);
        Assert.True(manager.PauseCanvas.activeSelf);
        Assert.Equal(1, Count("ad shown"));

        manager.Continue();
        Assert.True(manager.GameCanvas.activeSelf);
        Assert.False(manager.PauseCanvas.activeSelf);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void GameManagerNavigationClearsBothMissionFlags()
    {
        SceneManager.LoadScene("Level03");
        GameManger manager = Add<GameManger>();

        LevelComplete.missionComplete = DrivingLevelComplete.missionComplete = true;
        manager.Next();
        Assert.Equal("Level04", Scene);
        Assert.False(LevelComplete.missionComplete || DrivingLevelComplete.missionComplete);

        LevelComplete.missionComplete = DrivingLevelComplete.missionComplete = true;
        ColourButton.AndaScore = 2;
        manager.Restart();
        Assert.Equal("Level04", Scene);
        Assert.Equal(0, ColourButton.AndaScore);
        Assert.False(LevelComplete.missionComplete || DrivingLevelComplete.missionComplete);

        LevelComplete.missionComplete = DrivingLevelComplete.missionComplete = true;
        manager.MainMenu();
        Assert.Equal("MainMenu", Scene);
        Assert.False(LevelComplete.missionComplete || DrivingLevelComplete.missionComplete);
    }

    [Fact]
    public void PatrolWaitsAtEachWayPointThenGoesOnAndWraps()
    {
        WayPointScript patrol = Add<WayPointScript>();
        patrol.WayPoints = new[] { new GameObject("A").transform, new GameObject("B").transform };
        patrol.WayPoints[0].position = new Vector3(10, 0, 0);
        patrol.runSpeed = 5;
        patrol.idleTime = 1;
        Start(patrol);
        Time.unscaledDeltaTime = 0.1f;

        // Point 0 is at x 10 and point 1 stays at the origin; speed 5 with 0.1 s frames moves 0.5
        // a frame, so 10 frames reach x 5.
        Frames(10, patrol);
        Assert.Equal(5, patrol.transform.position.x, 3);

        // x is 9, not 10, after 15 more frames, so the patrol halts a unit short and waits 1 s
        // with the index still 0; ten frames later it has moved on.
        Frames(15, patrol);
        Assert.Equal(9, patrol.transform.position.x, 3);
        Assert.Equal(0, patrol.index);

        Frames(10, patrol);
        Assert.Equal(1, patrol.index);
        Assert.True(patrol.transform.position.x < 9);

        // Capped at 30 frames so the loop always ends; then 5 frames (0.5 s) keep the wait going
        // and 6 more (1.1 s in all) wrap the index to 0.
        for (int frame = 0; frame < 30 && patrol.transform.position.x > 1.01f; frame++)
            Frames(1, patrol);
        Frames(5, patrol);
        Assert.Equal(1, patrol.index);

        Frames(6, patrol);
        Assert.Equal(0, patrol.index);
    }

    [Fact]
    public void KimTurnsToAndWalksOntoTheTargetWithoutOvershooting()
    {
        KimWalk kim = Add<KimWalk>();
        kim.Kim = kim.gameObject.AddComponent<Animator>();
        kim.TargetPoint.transform.position = new Vector3(3, 0, 0);
        kim.Run = 2;
        Time.unscaledDeltaTime = 0.5f;

        // Run 2 at 0.5 s frames moves 1 unit a frame facing +x; three more frames would reach x 4
        // but stop on the target at 3.
        Frames(1, kim);
        Assert.Equal(1, kim.transform.position.x, 3);
        Assert.Equal(1, (kim.transform.rotation * Vector3.forward).x, 3);

        Frames(3, kim);
        Assert.Equal(3, kim.transform.position.x, 3);

        // Only a TargetCube contact disables the animator; a Bunny contact leaves it enabled.
        kim.OnTriggerEnter(Tagged("Bunny"));
        Assert.True(kim.Kim.enabled);
        kim.OnTriggerEnter(Tagged("TargetCube"));
        Assert.False(kim.Kim.enabled);
    }

    [Fact]
    public void DirectionTurnsToFaceTheTarget()
    {
        DirectionScript direction = Add<DirectionScript>();
        direction.TargetPoint.transform.position = new Vector3(5, 0, 5);

        // The target lies at 45 degrees, so the facing is (0.7071, 0, 0.7071), one over root two
        // on each axis, after a single frame.
        Frames(1, direction);

        Vector3 facing = direction.transform.rotation * Vector3.forward;
        Assert.Equal(0.7071f, facing.x, 3);
        Assert.Equal(0.7071f, facing.z, 3);
    }
}
