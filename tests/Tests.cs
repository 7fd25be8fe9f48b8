/*
 * Drives the example scene through Example.Step as the console would, with each test starting from
 * the fresh scene that its constructor builds. Each check reads the printed list of active objects
 * and animator values after the last line.
 */
using UnityEngine;
using Xunit;

public class Jobs
{
    public Jobs() => Example.Scene();

    // What the start prints for the last of the lines.
    static string Run(params string[] lines)
    {
        string printed = null;
        foreach (var line in lines) printed = Example.Step(line);
        return printed;
    }

    [Fact]
    public void TapsMoveDinoUnlessDragged()
    {
        Assert.Contains("Dinosaur(Ani=1)", Run("mouse 0 0", "LegL OnMouseDown", "LegL OnMouseUp"));
        Assert.Contains("Dinosaur(Ani=2)", Run("LegR OnMouseDown", "LegR OnMouseUp"));
        Assert.Contains("Dinosaur(Ani=2)", Run("Tail OnMouseDown", "mouse 40 30", "Tail OnMouseUp"));
        // The move from (0,0) to (6,8) is exactly 10 pixels, which is not more than 10, so it
        // still counts as a tap; the earlier move to (40,30), 50 pixels away, was a drag.
        Assert.Contains("Dinosaur(Ani=3)", Run("mouse 0 0", "Tail OnMouseDown", "mouse 6 8", "Tail OnMouseUp"));
    }

    [Fact]
    public void ExitBoardBlocksTapsUntilCancelledAndExitQuits()
    {
        Assert.Contains(" Board ", Run("Dinosaur ExitOn"));
        // With the board open the tap changes nothing, so the fresh Dinosaur animator still prints
        // no values.
        Assert.Contains("Dinosaur()", Run("LegL OnMouseDown", "LegL OnMouseUp"));
        Assert.Contains(" Board ", Run("Cancel OnClick", "wait 0.2"));
        Assert.DoesNotContain(" Board ", Run("wait 0.1"));
        Assert.Contains("Dinosaur(Ani=1)", Run("LegL OnMouseDown", "LegL OnMouseUp"));
        // These checks place the quit after 0.15 and by 0.25 seconds from the click.
        Run("Exit OnClick", "wait 0.15");
        Assert.False(Application.hasQuit);
        Run("wait 0.1");
        Assert.True(Application.hasQuit);
    }

    [Fact]
    public void PartsDriveTheirAnimators()
    {
        Assert.Contains("Meat(Ani=1) Poop(Ani=1) Panel(Ani=1) Root(Wand=1)", Run("Meat Eating", "Poop Pooping", "Panel Farting", "Root Wander"));
        Assert.Contains("Meat(Ani=0) Poop(Ani=0) Panel(Ani=2) Root(Wand=2)", Run("Meat Idle", "Poop Idle", "Panel Fartend", "Root Runing"));
        Assert.Contains("Panel(Ani=0) Root(Wand=3)", Run("Panel Idle", "Root Pooping"));
        Assert.Matches(@"Dinosaur\(Ani=0\).*Root\(Wand=0\)", Run("Tail OnMouseDown", "Tail OnMouseUp", "Root WandOff"));
    }
}
