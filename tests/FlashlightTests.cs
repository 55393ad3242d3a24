/*
 * Tests Flashlight's toggle and time-driven flicker with 0.03-second frames; xUnit creates a fresh
 * instance per test, so each test starts with an unused light.
 */
using System;
using Microsoft.Xna.Framework;
using WOWengine;
using Xunit;

public class FlashlightTests
{
    private Flashlight _light = new Flashlight();
    private GameTime _frame = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(0.03));

    [Fact]
    public void OffGivesZeroAndIgnoresUpdate()
    {
        _light.Toggle();
        _light.Update(_frame);
        Assert.Equal(0f, _light.GetIntensity());
        _light.Toggle();
        _light.Update(_frame);
        Assert.Equal(_light.Intensity, _light.GetIntensity());
    }

    [Fact]
    public void FlickerChangesOnceElapsedTimeAddsUp()
    {
        _light.Update(_frame);
        Assert.Equal(_light.Intensity, _light.GetIntensity());
        // A second 0.03-second frame must move the reading off Intensity, but only down to 95% of
        // it.
        _light.Update(_frame);
        Assert.NotEqual(_light.Intensity, _light.GetIntensity());
        Assert.InRange(_light.GetIntensity(), 0.95f * _light.Intensity, _light.Intensity);
    }
}
