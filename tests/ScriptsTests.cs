/*
 * These tests drive the example's scene builders through the stub clock. They check which skyboxes
 * are chosen, when and in what order sounds print, and when, how many, what names and where ships
 * spawn. All tests share the static scene list and the static clock. Because Time.Run always moves
 * forward from the current time, each test measures from wherever earlier tests left it.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class, as the tests share one scene.
public class ScriptsTests
{
    [Fact]
    public void SkyboxIsOneOfItsMaterialsFromTheStartAndAgainEverySpawnSecs()
    {
        var sky = Scene.Skyboxes();
        var seen = Enumerable.Range(0, 300).Select(i =>
        {
            // Step 0 runs the queued Start. Each later step advances by exactly spawnSecs, which
            // is when a new pick is due.
            Time.Run(i == 0 ? 0f : sky.spawnSecs);
            return RenderSettings.skybox;
        }).ToHashSet();
        // Over 300 samples, exactly 11 distinct values must be seen.
        Assert.Equal(11, seen.Count);
    }

    [Fact]
    public void StartSoundPlaysAtFiveSecondsAndEachCallItsOwnClip()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        var sounds = Scene.SoundPlayer();
        Time.Run(4f);
        // Nothing may print within 4 s. The next second reaches 5 s.
        Assert.Empty(output.ToString());
        Time.Run(1f);
        sounds.playRepair();
        sounds.playgood1();
        sounds.playgood2();
        sounds.playgood3();
        // Each clip name must end its own line, in call order, with nothing after good3.
        Assert.Matches("StarttingSound\n.*RepairSound\n.*good1\n.*good2\n.*good3\n$", output.ToString());
    }

    [Fact]
    public void ShipsComeAroundGoFromStartSpawnInThenEverySpawnSecs()
    {
        var ships = Scene.Spawner();
        Time.Run(ships.startSpawnIn - 1);
        Assert.Empty(Scene.Ships());
        Time.Run(1f);
        var wave = Scene.Ships();
        // Random.Range for ints excludes max, so the upper bound is maxSpawn - 1.
        Assert.InRange(wave.Length, ships.minSpawn, ships.maxSpawn - 1);
        foreach (var ship in wave)
        {
            Assert.Matches(@"^ship[1-6]\(Clone\)$", ship.name);
            var (x, y, z) = ship.transform.position;
            Assert.All(new[] { x, y, z }, c => Assert.InRange(c, 1100f, 1700f));
        }
        Time.Run(ships.spawnSecs - 1);
        Assert.Equal(wave.Length, Scene.Ships().Length);
        Time.Run(1f);
        // The earlier wave stays in the scene, so only the difference counts.
        Assert.InRange(Scene.Ships().Length - wave.Length, ships.minSpawn, ships.maxSpawn - 1);
    }
}
