/*
 * Runs the Fps component through Host.Frames at 0.125 s a frame, and its label stays 0.00 until
 * the fifth frame shows 8.00.
 */
using UnityEngine;
using Xunit;

public class FpsTests
{
    [Fact]
    public void LabelShowsTheFramesPerSecondOnceTheIntervalHasPassed()
    {
        var go = new GameObject("Fps");
        go.AddComponent<Fps>();
        Time.realtimeSinceStartup = 0;
        go.SendMessage("Start");

        Host.Frames(go, 4, 0.125f);
        Assert.Equal(new[] { "0.00" }, GUI.drawn);

        Host.Frames(go, 1, 0.125f);
        Assert.Equal(new[] { "8.00" }, GUI.drawn);
    }
}
