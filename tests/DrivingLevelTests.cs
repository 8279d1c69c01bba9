/*
 * Checks the driving level: DrivingLevelTimer's countdown and game over, DrivingLevelComplete's
 * goal, pause and navigation buttons, and ControlSwitch handing control between bunny and car.
 * Much of the state is global: the missionComplete flags are static, and the time scale,
 * PlayerPrefs and active scene are shared. Because of that, one script's action is often asserted
 * through another script or the saved values. Tests that time the countdown set
 * Time.unscaledDeltaTime so the readouts are exact.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class DrivingLevelTests : GameTest
{
    DrivingLevelTimer StartTimer()
    {
        DrivingLevelTimer timer = Add<DrivingLevelTimer>();
        Start(timer);
        return timer;
    }

    DrivingLevelComplete StartGoal()
    {
        DrivingLevelComplete goal = Add<DrivingLevelComplete>();
        goal.LevelCompletePanel.SetActive(false);
        goal.PausePanel.SetActive(false);
        Start(goal);
        return goal;
    }

    [Fact]
    public void TimerCountsDownThenEndsTheGame()
    {
        SceneManager.LoadScene("Level02");
        DrivingLevelTimer timer = StartTimer();
        // Level02 starts at 60: one 0.5 s frame leaves 59.5, shown as 59, and 125 more frames make
        // 63 s in all, past zero.
        Time.unscaledDeltaTime = 0.5f;

        Frames(1, timer);
        Assert.Equal("59", timer.timerText.text);
        Assert.False(timer.GameoverPanel.activeSelf);

        Frames(125, timer);
        Assert.True(timer.GameoverPanel.activeSelf);
        Assert.Equal(1, Count("Unity Ads: ad shown"));
    }

    [Fact]
    public void TimerTakesTheDefaultElsewhereAndDoesNotEndACompletedLevel()
    {
        SceneManager.LoadScene("Level01");
        DrivingLevelTimer timer = StartTimer();
        // Level01 starts at 150, so one 1 s frame shows 149; 200 more frames go far past zero, yet
        // the set flag keeps the game over panel hidden.
        Time.unscaledDeltaTime = 1;

        Frames(1, timer);
        Assert.Equal("149", timer.timerText.text);

        DrivingLevelComplete.missionComplete = true;
        Frames(200, timer);
        Assert.False(timer.GameoverPanel.activeSelf);
    }

    [Fact]
    public void CarReachingTheGoalCompletesTheLevel()
    {
        SceneManager.LoadScene("Level02");
        DrivingLevelComplete goal = StartGoal();

        // A Bunny collider is ignored: nothing is saved and the flag stays false.
        goal.gameObject.SendMessage("OnTriggerEnter", Tagged("Bunny"));
        Frames(1, goal);
        Assert.False(DrivingLevelComplete.missionComplete);
        Assert.Equal(0, PlayerPrefs.GetInt("Level02"));

        goal.gameObject.SendMessage("OnTriggerEnter", Tagged("PlayerCar"));
        Assert.True(DrivingLevelComplete.missionComplete);
        Assert.Equal(0.1f, Time.timeScale);

        // One frame after arrival the level is saved, but the panel comes later, since at time
        // scale 0.1 game time runs ten times slower.
        Frames(1, goal);
        Assert.Equal(1, PlayerPrefs.GetInt("Level02"));
        Assert.False(goal.LevelCompletePanel.activeSelf);

        Frames(520, goal);
        Assert.True(goal.LevelCompletePanel.activeSelf);
        Assert.Equal(1, Count("Unity Ads: ad shown"));
    }

    [Fact]
    public void PauseStopsTheTimerUntilContinue()
    {
        SceneManager.LoadScene("Level02");
        DrivingLevelComplete goal = StartGoal();
        DrivingLevelTimer timer = StartTimer();
        Time.unscaledDeltaTime = 1;

        // While paused, 100 frames of 1 s leave the readout at 60.
        goal.OnPause();
        Frames(100, timer);
        Assert.Equal("60", timer.timerText.text);
        Assert.False(timer.GameoverPanel.activeSelf);
        Assert.True(goal.PausePanel.activeSelf);
        Assert.Equal(1, Count("ad shown"));

        goal.Continue();
        Assert.False(goal.PausePanel.activeSelf);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void NextAfterAFinishedLevelLeavesTheNextLevelToBePlayed()
    {
        SceneManager.LoadScene("Level02");
        DrivingLevelComplete goal = StartGoal();
        goal.gameObject.SendMessage("OnTriggerEnter", Tagged("PlayerCar"));
        Frames(520, goal);

        // Next must also clear missionComplete: the new goal stays hidden for 200 frames and the
        // new timer ends the game, which a set flag would prevent.
        goal.Next();
        Assert.Equal("Level03", Scene);
        Assert.Equal(1, Time.timeScale);

        DrivingLevelComplete nextGoal = StartGoal();
        DrivingLevelTimer nextTimer = StartTimer();
        Time.unscaledDeltaTime = 1;
        Frames(200, nextGoal, nextTimer);
        Assert.False(nextGoal.LevelCompletePanel.activeSelf);
        Assert.True(nextTimer.GameoverPanel.activeSelf);
    }

    [Fact]
    public void RestartAndMainMenuClearBothMissionFlags()
    {
        SceneManager.LoadScene("Level04");
        DrivingLevelComplete goal = StartGoal();

        // Both flags are set so the assertion shows the driving buttons clear the egg level's flag
        // too.
        LevelComplete.missionComplete = DrivingLevelComplete.missionComplete = true;
        goal.Restart();
        Assert.Equal("Level04", Scene);
        Assert.False(LevelComplete.missionComplete || DrivingLevelComplete.missionComplete);

        LevelComplete.missionComplete = DrivingLevelComplete.missionComplete = true;
        goal.MainMenu();
        Assert.Equal("MainMenu", Scene);
        Assert.False(LevelComplete.missionComplete || DrivingLevelComplete.missionComplete);
    }

    [Fact]
    public void SwitchFreesTheCarForTheBunnyAndFreezesItForTheCar()
    {
        // Start freezes the car, so it needs a Rigidbody first; TargetCube changes nothing, Bunny
        // frees it and swaps the control sets, PlayerCar freezes it again.
        ControlSwitch control = Add<ControlSwitch>();
        Rigidbody car = control.car.AddComponent<Rigidbody>();
        control.TurnOn.SetActive(false);
        Start(control);
        Assert.Equal(RigidbodyConstraints.FreezeAll, car.constraints);

        control.gameObject.SendMessage("OnTriggerEnter", Tagged("TargetCube"));
        Assert.Equal(RigidbodyConstraints.FreezeAll, car.constraints);
        Assert.False(control.TurnOn.activeSelf);

        control.gameObject.SendMessage("OnTriggerEnter", Tagged("Bunny"));
        Assert.Equal(RigidbodyConstraints.None, car.constraints);
        Assert.True(control.TurnOn.activeSelf);
        Assert.False(control.TurnOff.activeSelf);

        control.gameObject.SendMessage("OnTriggerEnter", Tagged("PlayerCar"));
        Assert.Equal(RigidbodyConstraints.FreezeAll, car.constraints);
    }
}
