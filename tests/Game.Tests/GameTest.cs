using UnityEngine;
using Xunit;

// The engine's state is static: the tests run one at a time, each from a reset.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test from an empty engine with the example's scenes listed.</summary>
public abstract class GameTest
{
    protected GameTest()
    {
        Engine.Reset();
        // Pickup colours are random: a fixed seed makes each run the same.
        Random.InitState(1);
        StartScript.Speed = 0;
        GroundManager.GroundNumber = 0;
        GroundManager1.GroundNumber = 0;
        Scenes.Register();
    }
}
