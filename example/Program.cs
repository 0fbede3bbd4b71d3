// Plays the host's part: builds the scene, runs frames and reports triggers and button presses.
using System;
using UnityEngine;
public static class Program
{
    static GameObject player;
    static CharacterMotor motor;
    public static void Main()
    {
        build();
        for(string line; (line = Console.ReadLine()) != null;) command(line);
    }
    // A fresh scene, after its first frame.
    public static void build()
    {
        GameObject.scene.Clear();
        Time.time = 0;
        Input.held.Clear();
        player = new GameObject("Player", typeof(CharacterController), typeof(CharacterMotor));
        motor = (CharacterMotor)player.GetComponent(typeof(CharacterMotor));
        new GameObject("Launcher", typeof(LauncherBehaviour));
        ((CapsuleCollider)new GameObject("SunFlower", typeof(SunFlowerBehaviour)).AddComponent(typeof(CapsuleCollider))).height = 4;
        command("wait 0.02");
    }
    // One command, then a frame that prints the player's height and vertical speed.
    public static void command(string line)
    {
        string[] words = line.Split(' ');
        if(words[0] == "at") player.transform.position.y = float.Parse(words[1]);
        if(words[0] == "speed") motor.movement.velocity.y = float.Parse(words[1]);
        if(words[0] == "enter" || words[0] == "stay")
            GameObject.Find(words[1]).SendMessage(words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerStay", player.GetComponent(typeof(CharacterController)));
        if(words[0] == "press") Input.held.Add(words[1]);
        if(words[0] == "release") Input.held.Remove(words[1]);
        GameObject.frame(words[0] == "wait" ? float.Parse(words[1]) : 0.02f);
        Console.WriteLine("height " + player.transform.position.y + " speed " + motor.movement.velocity.y);
    }
}
