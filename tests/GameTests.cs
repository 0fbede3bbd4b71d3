/*
 * Checks the example's game through Program's command loop: each test gets a fresh scene from its
 * constructor and captures console output in a StringWriter. run splits semicolon-separated
 * commands and clears the buffer before each, so only the last command's printed lines come back
 * for the assertions: GUI text, then the height and speed line.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
// One class: its tests run one at a time on the static scene.
public class GameTests
{
    /// <summary>
    /// With Fruit1 taken first, these seven entries bring the count to 8 / 8.
    /// </summary>
    const string takeTheOtherFruits = "enter Fruit2;enter Fruit3;enter Fruit4;enter Fruit5;enter Fruit6;enter Fruit7;enter Fruit8";
    StringWriter screen = new();
    public GameTests()
    {
        Console.SetOut(screen);
        Program.build();
    }
    // Runs the example's commands; returns what the last one printed.
    string run(string commands)
    {
        foreach(string command in commands.Split(';'))
        {
            screen.GetStringBuilder().Clear();
            Program.command(command);
        }
        return screen.ToString();
    }
    [Fact]
    public void LaunchPadThrowsUpFromAbove()
    {
        Assert.EndsWith(" speed 70\n", run("at 5;speed -20;enter Launcher"));
        Assert.EndsWith(" speed 50\n", run("speed 10;enter Launcher"));
        Assert.EndsWith(" speed -20\n", run("at -1;speed -20;enter Launcher"));
    }
    [Fact]
    public void SunFlowerLiftsLessHigherUp()
    {
        Assert.EndsWith(" speed 7.5\n", run("at 2;speed 0;enter SunFlower;stay SunFlower"));
        Assert.EndsWith(" speed 0\n", run("at 6;speed 0;enter SunFlower"));
    }
    [Fact]
    public void FruitsCountOnceUntilRestart()
    {
        // 3725 seconds is 1 h 2 min 5 s, the 01:02:05 expected below; the second entry into Fruit1
        // must not count again.
        Assert.StartsWith("1 / 8\n", run("wait 3725;enter Fruit1;enter Fruit1"));
        Assert.StartsWith("8 / 8\n01:02:05\n", run(takeTheOtherFruits));
        Assert.Equal("0 / 8\nheight 0 speed 0\n", run("at 5;speed -20;press Restart"));
        Assert.Equal(1, GUI.color.a);
        Assert.StartsWith("1 / 8\n", run("enter Fruit1;release Restart;wait 600"));
        Assert.Equal(0, GUI.color.a);
        Assert.StartsWith("8 / 8\n00:10:00\n", run(takeTheOtherFruits));
        run("at 5");
        GameObject.Find("Pillars").SendMessage("killPlayer");
        Assert.Equal("0 / 8\nheight 0 speed 0\n", run("wait 0"));
    }
}
