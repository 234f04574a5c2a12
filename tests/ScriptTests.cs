/*
 * Drives the two camera scripts by hand on a bare camera transform, calling their update methods
 * frame by frame and checking the results against fixed expected values.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {
    [Fact]
    public void FollowStepsTowardTargetAndStopsInsideBand() {
        Transform camera = new Transform();
        SmoothFollow follow = camera.AddComponent<SmoothFollow>();
        follow.target = new Transform { position = new Vector3(1, 0, 0) };
        for (int frame = 0; frame < 10; frame++) {
            follow.LateUpdate();
        }
        // The camera is expected to stop at x 0.72, short of the target at x 1, compared to three
        // decimal places.
        Assert.Equal(0.72f, camera.position.x, 3);
    }

    [Fact]
    public void LookAtFreezesBodyAndTurnsSmoothlyOrAtOnce() {
        Transform camera = new Transform();
        Rigidbody body = camera.AddComponent<Rigidbody>();
        SmoothLookAt lookAt = camera.AddComponent<SmoothLookAt>();
        lookAt.target = new Transform { position = new Vector3(1, 0, 0) };
        lookAt.Start();
        Assert.True(body.freezeRotation);
        Time.deltaTime = 0.05f;
        lookAt.LateUpdate();
        Assert.Equal(0.2334f, camera.rotation.value.Y, 3);
        lookAt.smooth = false;
        lookAt.LateUpdate();
        // With smoothing off, the full turn is expected: the stub's LookRotation gives a yaw of
        // atan2(1, 0), which is 90°, and its quaternion Y is sin(45°), about 0.7071.
        Assert.Equal(0.7071f, camera.rotation.value.Y, 3);
    }
}
