/*
 * Tests that drive Follow and Wanderer by hand on the stub engine, calling Awake, Start and Update
 * themselves at a fixed deltaTime of 0.1 seconds and checking facing, movement and waypoints after
 * single frames.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    // The player stands on +x while the follower faces +z from the origin.
    [Theory]
    [InlineData(20f, 0f, false, false)]
    [InlineData(10f, 0f, true, false)]
    [InlineData(5f, 0f, true, true)]
    [InlineData(5f, 6f, true, false)]
    public void FollowTurnsAndWalksByDistance(float distance, float stop, bool turns, bool walks)
    {
        Time.deltaTime = 0.1f;
        // Earlier players stay in the stub's static list, so each case relies on FindWithTag
        // returning this newest one.
        new GameObject { tag = "Player" }.transform.position = new Vector3(distance, 0f, 0f);
        var follow = new GameObject().AddComponent<Follow>();
        follow.stop = stop;
        follow.Awake();
        follow.Start();
        follow.Update();
        Assert.Equal(turns, follow.transform.forward.x > 0f);
        Assert.Equal(walks, follow.transform.position.magnitude > 0f);
    }

    [Fact]
    public void WandererWalksToWaypointsAndPicksTheNext()
    {
        Time.deltaTime = 0.1f;
        var wanderer = new GameObject().AddComponent<Wanderer>();
        wanderer.Start();
        var first = wanderer.wayPoint;
        Assert.Equal(1f, first.y);
        Assert.InRange(new Vector3(first.x, 0f, first.z).magnitude, 0f, 15f);
        Assert.Equal(0f, Vector3.Distance(wanderer.transform.forward * first.magnitude, first), 3);
        // Puts the wanderer 4.5 units short of the waypoint along its facing; one 0.1-second
        // Update is expected to close 1 unit, leaving 3.5.
        wanderer.transform.position = first - wanderer.transform.forward * 4.5f;
        wanderer.Update();
        Assert.Equal(3.5f, Vector3.Distance(wanderer.transform.position, first), 3);
        Assert.Equal(first, wanderer.wayPoint);
        wanderer.Update();
        Assert.NotEqual(first, wanderer.wayPoint);
    }
}
