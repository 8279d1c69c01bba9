// Plays MainMenu, Level01 and Level02 as the Unity host would: builds each scene's objects, wires the
// scripts' inspector fields, calls Start, runs Update frames and presses buttons / enters triggers.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// Builds an object for a script's inspector field; passing false starts it hidden so a later
    /// print can show whether a script turned it on.
    /// </summary>
    static GameObject Make(string name, bool active = true)
    {
        GameObject made = new GameObject(name);
        made.SetActive(active);
        return made;
    }

    static Text MakeText(string name) => new GameObject(name).AddComponent<Text>();

    /// <summary>
    /// SendMessage runs the named method on every component of the object that declares it; objects
    /// are visited in array order.
    /// </summary>
    static void Send(string message, params GameObject[] objects)
    {
        foreach (GameObject sceneObject in objects)
            sceneObject.SendMessage(message);
    }

    /// <summary>
    /// Within a frame the objects update in the order given, so a later script sees changes made by
    /// an earlier one in the same frame.
    /// </summary>
    static void Frames(int count, params GameObject[] objects)
    {
        for (int i = 0; i < count; i++)
            Send("Update", objects);
    }

    static void Scene() => Console.WriteLine("== scene " + SceneManager.GetActiveScene().name);

    static void Main()
    {
        // Each frame lasts 0.02 s before scaling, so 100 frames are 2 s at time scale 1 but only
        // 0.2 s at 0.1.
        Time.unscaledDeltaTime = 0.02f;

        // Loading only renames the active scene, so each scene's objects are built by hand right
        // after its load.
        SceneManager.LoadScene("MainMenu");
        Scene();
        GameObject menuObject = new GameObject("Menu");
        MainMenu menu = menuObject.AddComponent<MainMenu>();
        menu.SoundOn = Make("SoundOn");
        menu.SoundOff = Make("SoundOff", false);
        Send("Start", menuObject);
        Frames(3, menuObject);
        menu.Sound();
        Console.WriteLine("Sound tapped: audio paused " + AudioListener.pause + ", SoundOff shown " + menu.SoundOff.activeSelf);
        menu.OnPLay();
        Scene();

        SceneManager.LoadScene("Level01");
        Scene();
        GameObject timerObject = new GameObject("Timer");
        TimerScript timer = timerObject.AddComponent<TimerScript>();
        timer.timerText = MakeText("TimerText");
        timer.ScoreText = MakeText("ScoreText");
        timer.GameoverPanel = Make("GameoverPanel");
        timer.countEgg = Make("CountEgg");
        // The twelve fields TurnOff1 to TurnOff12 are filled by name; GetField gives null for a
        // name the class lacks, and SetValue would then throw.
        for (int n = 1; n <= 12; n++)
            typeof(TimerScript).GetField("TurnOff" + n).SetValue(timer, Make("Bunny" + n));
        GameObject bunny = new GameObject("Bunny");
        WayPointScript patrol = bunny.AddComponent<WayPointScript>();
        // WayPointA keeps the origin and WayPointB moves to x 10, so the patrol runs along x
        // between them.
        patrol.WayPoints = new[] { Make("WayPointA").transform, Make("WayPointB").transform };
        patrol.WayPoints[1].position = new Vector3(10, 0, 0);
        patrol.runSpeed = 5;
        patrol.idleTime = 0.5f;
        GameObject egg = new GameObject("Egg");
        // Starts disabled; the egg-level tests expect OnLevelComplete to enable it.
        egg.AddComponent<Animator>().enabled = false;
        LevelComplete complete = egg.AddComponent<LevelComplete>();
        complete.TurnOn = Make("WinScreen", false);
        complete.TurnOff = Make("GameScreen");
        // Both scripts share one CountEgg object, so either one's change is seen by the other.
        complete.CountEgg = timer.countEgg;
        GameObject[] level01 = { timerObject, bunny, egg };
        Send("Start", level01);
        Frames(100, level01);
        Console.WriteLine("timer " + timer.timerText.text + ", score " + timer.ScoreText.text + ", bunny at x " + bunny.transform.position.x);
        complete.OnLevelComplete();
        Frames(1, level01);
        Console.WriteLine("egg delivered: timer " + timer.timerText.text + ", score " + timer.ScoreText.text);
        // 60 more frames (1.2 s unscaled) cover the one-second delay the egg tests expect before
        // the win screen.
        Frames(60, level01);
        Console.WriteLine("win screen shown " + complete.TurnOn.activeSelf + ", time scale " + Time.timeScale);
        complete.Next();
        Scene();

        // Tagged PlayerCar because the tests show the goal reacting to that tag only and
        // ControlSwitch freezing the car on it.
        GameObject car = new GameObject("Car") { tag = "PlayerCar" };
        car.AddComponent<Rigidbody>();
        // Kept for the goal's trigger below; a collider's tag is its object's tag.
        Collider carCollider = car.AddComponent<Collider>();
        GameObject switchObject = new GameObject("CarDoor");
        ControlSwitch control = switchObject.AddComponent<ControlSwitch>();
        control.car = car;
        control.TurnOn = Make("CarControls", false);
        control.TurnOff = Make("BunnyControls");
        GameObject drivingTimerObject = new GameObject("DrivingTimer");
        DrivingLevelTimer drivingTimer = drivingTimerObject.AddComponent<DrivingLevelTimer>();
        drivingTimer.timerText = MakeText("TimerText");
        drivingTimer.GameoverPanel = Make("GameoverPanel");
        GameObject goal = new GameObject("Goal");
        DrivingLevelComplete drivingComplete = goal.AddComponent<DrivingLevelComplete>();
        drivingComplete.LevelCompletePanel = Make("LevelCompletePanel", false);
        drivingComplete.PausePanel = Make("PausePanel", false);
        GameObject[] level02 = { switchObject, drivingTimerObject, goal };
        Send("Start", level02);
        Console.WriteLine("car " + car.GetComponent<Rigidbody>().constraints);
        GameObject walker = new GameObject("Bunny") { tag = "Bunny" };
        // SendMessage hands the collider over only because OnTriggerEnter takes a parameter.
        switchObject.SendMessage("OnTriggerEnter", walker.AddComponent<Collider>());
        Console.WriteLine("bunny entered the car: car " + car.GetComponent<Rigidbody>().constraints + ", car controls shown " + control.TurnOn.activeSelf);
        Frames(100, level02);
        Console.WriteLine("timer " + drivingTimer.timerText.text);
        goal.SendMessage("OnTriggerEnter", carCollider);
        int frames = 0;
        // There is no frame limit: the loop ends only once the panel shows.
        while (!drivingComplete.LevelCompletePanel.activeSelf)
        {
            Frames(1, level02);
            frames++;
        }
        Console.WriteLine("level complete panel shown after " + frames + " frames, timer " + drivingTimer.timerText.text);

        // n.ToString("00") gives Level01 to Level20; unset keys read as 0, so only levels saved as
        // 1 print.
        for (int n = 1; n <= 20; n++)
            if (PlayerPrefs.GetInt("Level" + n.ToString("00")) == 1)
                Console.WriteLine("saved Level" + n.ToString("00") + " = 1");
    }
}
