// Plays the host's part: builds the scene, runs frames, reports triggers and buttons.
using System;
using UnityEngine;
public static class Program
{
    /// <summary>
    /// Set by build and read by every command; each build replaces it with the new scene's player.
    /// </summary>
    static GameObject player;
    public static void Main()
    {
        build();
        for(string line; (line = Console.ReadLine()) != null;) command(line);
    }
    // A fresh scene, after its first frame.
    public static void build()
    {
        // Emptying the shared scene list lets a rebuild start over without earlier objects
        // answering Find or receiving frames.
        GameObject.scene.Clear();
        player = new GameObject("Player", typeof(CharacterController), typeof(CharacterMotor));
        new GameObject("Launcher", typeof(LauncherBehaviour));
        ((CapsuleCollider)new GameObject("SunFlower", typeof(CapsuleCollider), typeof(SunFlowerBehaviour)).GetComponent(typeof(CapsuleCollider))).height = 4;
        // The tag is how Camera.main finds this object.
        new GameObject("Main Camera", typeof(Camera), typeof(FadeBehaviour)).tag = "MainCamera";
        new GameObject("Pillars", typeof(PillarsScript));
        for(int i = 1; i <= 8; i++) new GameObject("Fruit" + i, typeof(Renderer), typeof(FruitBehaviour)).tag = "Fruit";
        // Runs a first frame so every new script gets Start before any command; like any command,
        // it also prints a height line.
        command("wait 0.02");
    }
    // One command, then a frame; prints the player's height and vertical speed.
    public static void command(string line)
    {
        string[] words = line.Split(' ');
        CharacterMotor motor = (CharacterMotor)player.GetComponent(typeof(CharacterMotor));
        if(words[0] == "at") player.transform.position.y = float.Parse(words[1]);
        if(words[0] == "speed") motor.movement.velocity.y = float.Parse(words[1]);
        if(words[0] == "enter" || words[0] == "stay")
            GameObject.Find(words[1]).SendMessage("OnTrigger" + (words[0] == "enter" ? "Enter" : "Stay"), player.GetComponent(typeof(CharacterController)));
        if(words[0] == "press") Input.held.Add(words[1]);
        if(words[0] == "release") Input.held.Remove(words[1]);
        // Every command is followed by a frame: 'wait 3725' lasts 3725 seconds, and any other
        // command lasts 0.02.
        GameObject.frame(words[0] == "wait" ? float.Parse(words[1]) : 0.02f);
        // Printed after the frame, so it shows what the scripts did to the player during it.
        Console.WriteLine("height " + player.transform.position.y + " speed " + motor.movement.velocity.y);
    }
}
