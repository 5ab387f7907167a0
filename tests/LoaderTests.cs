/*
 * Checks that the loaded plugin exposes its log as Loader.Logger and warns on load, and that
 * tendrils stepped half a second per frame share one color and blend between per-second targets.
 * The static constructor captures console output and loads once, so both tests see the same loaded
 * state.
 */
using Enemies;
using RainbowScouts;
using UnityEngine;
using Xunit;

public class LoaderTests
{
    static readonly StringWriter output = new();
    static readonly Loader plugin = new();

    static LoaderTests()
    {
        // Redirected before Load so the load warning lands in output.
        Console.SetOut(output);
        plugin.Load();
    }

    [Fact]
    public void LoadKeepsTheLogAndWarns()
    {
        Assert.Same(plugin.Log, Loader.Logger);
        Assert.Contains("[Warning:RainbowScouts] Plugin RainbowScouts Loaded!", output.ToString());
    }

    [Fact]
    public void TendrilsBlendToANewTargetEachSecond()
    {
        var scout = new ScoutAntennaDetection();
        scout.m_activeTendrils.AddRange([new(), new()]);
        Time.deltaTime = 0.5f;
        var colors = new Color[6];
        for (var frame = 0; frame < 6; frame++)
        {
            scout.UpdateTendrilState();
            colors[frame] = scout.m_activeTendrils[1].m_colorDefault;
        }

        // Frames 4 and 6 take new targets; frame 5 blends between.
        Assert.Equal(colors[5], scout.m_activeTendrils[0].m_colorDefault);
        Assert.Equal(Color.Lerp(colors[3], colors[5], 0.5f), colors[4]);
        Assert.NotEqual(colors[3], colors[5]);
    }
}
