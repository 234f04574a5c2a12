/*
 * Builds one camera with both scripts, optionally aims them at a target read from three coordinate
 * arguments, then runs ten 0.02-second frames, printing position and rotation.
 */
using UnityEngine;

Transform camera = new Transform();
SmoothFollow follow = camera.AddComponent<SmoothFollow>();
SmoothLookAt lookAt = camera.AddComponent<SmoothLookAt>();
// Any other argument count leaves the target unset.
if (args.Length == 3) {
    Transform target = new Transform { position = new Vector3(float.Parse(args[0]), float.Parse(args[1]), float.Parse(args[2])) };
    follow.target = target;
    lookAt.target = target;
}
lookAt.Start();
Time.deltaTime = 0.02f;
for (int frame = 0; frame < 10; frame++) {
    follow.LateUpdate();
    lookAt.LateUpdate();
    System.Console.WriteLine(camera.position + " " + camera.rotation);
}
