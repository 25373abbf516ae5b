// Does the engine's part: builds the scene, then calls Awake, Start and each frame's Update.
using UnityEngine;

new GameObject { tag = "Player" }.transform.position = new Vector3(4f, 0f, 8f);
var follow = new GameObject().AddComponent<Follow>();
var wanderer = new GameObject().AddComponent<Wanderer>();
Time.deltaTime = 1f / 60f;
follow.Awake();
follow.Start();
wanderer.Start();
for (int frame = 1; frame <= 600; frame++)
{
    follow.Update();
    wanderer.Update();
    if (frame % 60 == 0)
    {
        System.Console.WriteLine($"{frame / 60}s: follower at {follow.transform.position}, {Vector3.Distance(follow.transform.position, follow.target.position):F2} from the player; wanderer at {wanderer.transform.position}");
    }
}
