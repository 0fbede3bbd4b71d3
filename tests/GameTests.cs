using System;
using System.IO;
using UnityEngine;
using Xunit;
// One class, so that xunit runs these tests one at a time on the one static scene.
public class GameTests
{
    StringWriter screen = new StringWriter { NewLine = "\n" };
    public GameTests()
    {
        Console.SetOut(screen);
        Program.build();
    }
    // Feeds the example these commands and returns what the last one printed.
    string run(params string[] commands)
    {
        foreach(string command in commands)
        {
            screen.GetStringBuilder().Clear();
            Program.command(command);
        }
        return screen.ToString();
    }
    [Fact]
    public void LaunchPadThrowsThePlayerUpOnlyFromAbove()
    {
        Assert.EndsWith(" speed 70\n", run("at 5", "speed -20", "enter Launcher"));
        Assert.EndsWith(" speed 50\n", run("speed 10", "enter Launcher"));
        Assert.EndsWith(" speed -20\n", run("at -1", "speed -20", "enter Launcher"));
    }
    [Fact]
    public void SunFlowerLiftsLessTowardItsTop()
    {
        Assert.EndsWith(" speed 10\n", run("at 0", "speed 0", "enter SunFlower"));
        Assert.EndsWith(" speed 7.5\n", run("at 2", "speed 0", "enter SunFlower", "stay SunFlower"));
        Assert.EndsWith(" speed 10\n", run("at -2", "speed 0", "enter SunFlower"));
        Assert.EndsWith(" speed 0\n", run("at 6", "speed 0", "enter SunFlower"));
    }
}
