// Plays the engine's part: lays out the scenes, runs frames and turns typed lines into input.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    static bool running;

    public static void Main()
    {
        SceneManager.scenesInBuild = new[] { "Mainlevel", "Level1", "Level2" };
        SceneManager.sceneLoaded = LayOut;
        // Quit only clears the flag, so the quitting line's state is still printed and no later
        // line is read.
        Application.quitting = () => running = false;
        // Reset before loading: the static flag stays false after a previous run's Quit.
        running = true;
        SceneManager.LoadScene(0);
        for (string line; running && (line = Console.ReadLine()) != null; Console.WriteLine(State()))
            Play(line.Split());
    }

    static void LayOut(Scene scene)
    {
        if (scene.buildIndex == 0)
            new GameObject("menu").AddComponent<Startexite>().gameObject.AddComponent<banner>();
        else
            LayOutLevel();
        // Copied so Start may add or destroy objects; unlike Send, inactive objects get Start too.
        foreach (GameObject obj in scene.objects.ToArray())
            obj.SendMessage("Start");
    }

    static void LayOutLevel()
    {
        GameObject player = new GameObject("player"), dead = new GameObject("dead");
        player.AddComponent<Collider2D>();
        player.AddComponent<playerscripts>().rb = player.AddComponent<Rigidbody2D>();
        player.AddComponent<playermovetest>().Jumpforce = 10;
        score score = player.AddComponent<score>();
        score.coincounter = new GameObject("counter").AddComponent<Text>();
        score.coinsound = new GameObject("coin sound").AddComponent<AudioSource>();
        player.AddComponent<die>().dead = dead;
        // The field is non-public, so reflection sets it; a missing field makes GetField return
        // null and SetValue throw.
        typeof(movebackground).GetField("backgroundmidle", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(player.AddComponent<movebackground>(), new GameObject("background").transform);
        new GameObject("camera").AddComponent<camerafollow>().player = player.transform;
        GameObject obstacle = new GameObject("obstacle") { tag = "obstacle" };
        obstacle.AddComponent<Collider2D>();
        obstacle.AddComponent<Rigidbody2D>().gravityScale = 0;
        obstaclescripts move = obstacle.AddComponent<obstaclescripts>();
        move.enemyspeed = 2;
        move.xmovedirection = 1;
        obstacle.AddComponent<rotateobstacle>();
        // The coins share a name, so Find("coin") gets the earliest one left in the scene.
        foreach (string name in new[] { "wall", "coin", "coin", "coin" })
            new GameObject(name) { tag = name == "wall" ? "obstacle" : "coins" }.AddComponent<Collider2D>();
        dead.AddComponent<Die1>();
        dead.AddComponent<interstitial>();
        // Send skips it while inactive; State prints " dead" once it is active.
        dead.SetActive(false);
    }

    static void Play(string[] words)
    {
        // words[0] exists even for an empty line, which Split turns into one empty word.
        string word = words[0], other = words.Length > 1 ? words[1] : "";
        // One action per line; a line "a b" gives object a a collision with b, only if both exist
        // and b has a Collider2D.
        if (word == "jump")
            Input.heldButton = "Jump";
        else if (word == "touch" || word == "release")
            Input.touches = new[] { new Touch { phase = word == "touch" ? TouchPhase.Began : TouchPhase.Ended } };
        else if (other == "")
            Send(word);
        else if (GameObject.Find(word) is GameObject a && GameObject.Find(other)?.GetComponent<Collider2D>() is Collider2D b)
            a.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = b.gameObject });
        // A numeric second word is a frame count, else one frame: "wait 24" finds no object named
        // wait, then runs 24 frames.
        for (int frame = int.TryParse(other, out int frames) ? frames : 1; frame > 0; frame--)
        {
            Send("Update");
            foreach (GameObject obj in SceneManager.GetActiveScene().objects)
                if (obj.GetComponent<Rigidbody2D>() is Rigidbody2D body)
                {
                    // With gravityScale 1, each frame takes 9.81 × 0.02 = 0.1962 off velocity.y
                    // before moving, so from rest the first step is about 0.0039 down.
                    body.velocity.y -= 9.81f * body.gravityScale * Time.deltaTime;
                    obj.transform.position += body.velocity * Time.deltaTime;
                }
        }
        Input.touches = new Touch[0];
        Input.heldButton = null;
    }

    // A click or a frame's Update: the method goes to every active object.
    static void Send(string methodName)
    {
        // Copied so a message may create or destroy objects mid-loop.
        foreach (GameObject obj in SceneManager.GetActiveScene().objects.ToArray())
            if (obj.activeSelf)
                obj.SendMessage(methodName);
    }

    static string State()
    {
        Scene scene = SceneManager.GetActiveScene();
        // "0.##" keeps at most two decimals; a value like -0.001 prints as -0.
        return scene.buildIndex == 0 ? scene.name : $"{scene.name} player {At("player").position.y:0.##} camera {At("camera").position.y:0.##}"
            + $" background {At("background").position.y:0.##} obstacle {At("obstacle").position.x:0.##} {At("obstacle").eulerAngles.z:0.##}°"
            + $" {At("counter").GetComponent<Text>().text}{(At("dead").gameObject.activeSelf ? " dead" : "")}";
    }

    /// <summary>
    /// Throws NullReferenceException for a missing name; the stub Find also returns the inactive
    /// dead object.
    /// </summary>
    static Transform At(string name) => GameObject.Find(name).transform;
}
