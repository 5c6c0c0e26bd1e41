/*
 * Drives level scenes frame by frame through the Scenes, Engine and Input helpers and checks how
 * the game answers. It covers the ball's push from keys, tilt and clicks, the obstacles' path and
 * spin, and the pickup colour rules that count pickups, end a run, save progress and show ads.
 * ColourInTurn recolours pickups after a load so no test depends on the random colours drawn, and
 * ColourTests reuses it.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelTests : GameTest
{
    [Fact]
    public void StartHidesItsButtonAndRunsTheLevel()
    {
        Scenes.Load("Level1");
        // Speed starts at 0 from the GameTest constructor, so reading 50 shows that the click
        // itself started the run.
        Scenes.Click("StartButton");
        Assert.Null(GameObject.Find("StartButton"));
        Assert.Equal(50, StartScript.Speed);
    }

    [Fact]
    public void KeysPushTheBallWithTheAxesTimesSpeed()
    {
        // One level from each block of ten: Horizontal 1 and Vertical -1, each times a speed of
        // 10, give a push of (10, 0, -10).
        foreach (int level in new[] { 1, 11, 21, 31 })
        {
            Scenes.Load("Level" + level);
            Input.SetAxis("Horizontal", 1f);
            Input.SetAxis("Vertical", -1f);
            Engine.Frame();
            Vector3 force = Scenes.Find<Rigidbody>("Player").appliedForce;
            Assert.Equal((10f, 0f, -10f), (force.x, force.y, force.z));
        }
    }

    [Fact]
    public void TiltPushesTheBallWithTheAccelerometerTimesTen()
    {
        Scenes.Load("Level1");
        Input.acceleration = new Vector3(0.5f, -0.25f, 1f);
        Engine.Frame();
        Vector3 force = Scenes.Find<Rigidbody>("Player").appliedForce;
        Assert.Equal((5f, -2.5f, 10f), (force.x, force.y, force.z));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void AClickOrTapOnTheFloorSendsTheBallThereAtItsHeightOnceStarted(bool mouseMove2)
    {
        Scenes.Load("Level1");
        GameObject player = GameObject.Find("Player");
        if (mouseMove2)
        {
            player.GetComponent<MouseMove>().enabled = false;
            player.AddComponent<MouseMove2>();
        }
        // Over floor point (3, 2): the camera sees 20 units over 800 pixels, centred on (600, 400).
        var overFloorPoint = new Vector3(600f + 3f * 40f, 400f + 2f * 40f, 0f);
        // Before the start click the ball ignores this click: after 30 frames it is still at its
        // spawn point (0, 1, 0).
        Input.Click(overFloorPoint);
        Scenes.Frames(30);
        Assert.Equal((0f, 1f, 0f), Position(player));

        Scenes.Click("StartButton");
        if (mouseMove2)
            Input.Tap(new Vector2(overFloorPoint.x, overFloorPoint.y));
        else
            Input.Click(overFloorPoint);
        Engine.Frame();
        Assert.NotEqual((0f, 1f, 0f), Position(player));
        Scenes.Frames(30);
        // It ends at (3, 1, 2): x and z come from the floor point, and y stays at the ball's
        // height of 1.
        Assert.Equal(3f, player.transform.position.x, 4);
        Assert.Equal(1f, player.transform.position.y, 4);
        Assert.Equal(2f, player.transform.position.z, 4);
        var arrived = Position(player);
        Scenes.Frames(5);
        Assert.Equal(arrived, Position(player));
    }

    static (float, float, float) Position(GameObject o) => (o.transform.position.x, o.transform.position.y, o.transform.position.z);

    [Theory]
    [InlineData(1)]
    [InlineData(17)]
    public void ObstaclesMoveBetweenTheirPointsAndSpinOnlyWhileTheLevelRuns(int level)
    {
        Scenes.Load("Level" + level);
        Transform enemy = GameObject.Find("Enemy").transform;
        Scenes.Frames(20);
        Assert.Equal(-4f, enemy.position.x);
        Assert.Equal(Quaternion.identity, enemy.rotation);

        Scenes.Click("StartButton");
        float running = 0f;
        for (int frame = 0; frame < 40; frame++)
        {
            Engine.Frame(0.1f);
            running += 0.1f;
            // One leg a second: out to Pos2 (x 4) and back to Pos1 (x -4), resting at neither end.
            float leg = Time.time % 2f;
            // The position follows the whole clock, Time.time, while the angle below counts only
            // the 0.1 s frames since the start click. At Time.time 1.5, leg is 1.5 and folds to 2
            // - 1.5 = 0.5, so x = -4 + 8 × 0.5 = 0.
            Assert.Equal(-4f + 8f * (leg <= 1f ? leg : 2f - leg), enemy.position.x, 3);
            Assert.Equal(-3f, enemy.position.z);
            // 80 degrees a second about y.
            double angle = running * 80.0 * Math.PI / 180.0;
            // Turning forward (0, 0, 1) about y gives (sin, 0, cos); after the first 0.1 s that is
            // 8 degrees, about (0.139, 0, 0.990).
            Vector3 facing = enemy.rotation * Vector3.forward;
            Assert.Equal(Math.Sin(angle), facing.x, 3);
            Assert.Equal(Math.Cos(angle), facing.z, 3);
        }
    }

    [Theory]
    [InlineData(1)]
    [InlineData(11)]
    [InlineData(21)]
    [InlineData(31)]
    public void CollectingTheBallsColourCountsAndSixteenOpenTheNextLevel(int level)
    {
        PlayColoured(level);
        GameObject player = GameObject.Find("Player");
        GameObject first = Scenes.PickUps().First(p => Scenes.Colour(p) == Scenes.Colour(player));
        Scenes.Touch(first);
        Assert.Equal("Count: 1", Scenes.Find<UnityEngine.UI.Text>("CountText").text);
        Assert.False(first.activeSelf);
        Assert.Equal(Color.white, Scenes.Colour(first));

        // After the first pickup, 15 more touches finish the level, 16 in all. The next build
        // index loads, saveLevel records it and one ad is shown.
        Assert.Equal(15, CollectAll(player));
        Assert.Equal(level + 1, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal(level + 1, PlayerPrefs.GetInt("saveLevel"));
        Assert.Equal(1, Advertisement.shows);

        // A saved level above the one just finished is kept: finishing this level again leaves
        // saveLevel at 40, not level + 1.
        PlayerPrefs.SetInt("saveLevel", 40);
        PlayColoured(level);
        CollectAll(GameObject.Find("Player"));
        Assert.Equal(40, PlayerPrefs.GetInt("saveLevel"));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(11)]
    [InlineData(21)]
    [InlineData(31)]
    public void TouchingAnotherColourEndsTheRunAndEverySecondDeathShowsAnAd(int level)
    {
        // Ad counts carry over between the four deaths in this test. After deaths 1 to 4 the
        // totals are 0, 1, 1 and 2, so an ad shows on every second death.
        foreach (int adsAfter in new[] { 0, 1, 1, 2 })
        {
            PlayColoured(level);
            Scenes.Click("StartButton");
            GameObject player = GameObject.Find("Player");
            GameObject other = Scenes.PickUps().First(p => Scenes.Colour(p) != Scenes.Colour(player));
            Scenes.Touch(other);
            Assert.Equal(0, StartScript.Speed);
            Assert.Null(GameObject.Find("Player"));

            Scenes.Frames(95);
            Assert.Equal("Level" + level, SceneManager.GetActiveScene().name);
            Scenes.Frames(10);
            Assert.Equal("Menu", SceneManager.GetActiveScene().name);
            Assert.Equal(adsAfter, Advertisement.shows);
        }
    }

    /// <summary>Loads the level and colours its pickups in turn through its palette.</summary>
    static void PlayColoured(int level)
    {
        Scenes.Load("Level" + level);
        ColourInTurn(Palettes.Of[level]);
    }

    /// <summary>Colours the pickups in turn through the palette, so that no colour is missing by chance.</summary>
    internal static void ColourInTurn(Color[] palette)
    {
        GameObject[] pickUps = Scenes.PickUps();
        // Pickup i takes palette[i % length]. With three colours, pickups 0, 3 and 6 get the first
        // colour and 1, 4 and 7 the second.
        for (int i = 0; i < pickUps.Length; i++)
            pickUps[i].GetComponent<Renderer>().material.color = palette[i % palette.Length];
    }

    /// <summary>Collects the pickups in the ball's colour order, a frame between, until the scene changes; how many.</summary>
    static int CollectAll(GameObject player)
    {
        string level = SceneManager.GetActiveScene().name;
        int collected = 0;
        // The counter rises after each touch and frame, so the return is the number of touches up
        // to the one that changed the scene. First throws if no pickup of the ball's colour is
        // left, which stops the loop.
        for (; SceneManager.GetActiveScene().name == level; collected++)
        {
            GameObject pickUp = Scenes.PickUps().First(p => Scenes.Colour(p) == Scenes.Colour(player));
            Scenes.Touch(pickUp);
            Engine.Frame();
        }
        return collected;
    }

}
