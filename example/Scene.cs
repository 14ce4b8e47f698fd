// The scene: plays Unity's part, a frame for each line of keys held on standard input.
using UnityEngine;

var player = new Movement { body = new Rigidbody2D() };
player.SendMessage("Start");
new WallSpawn { wall = new GameObject() }.SendMessage("Start");
foreach (var wall in MonoBehaviour.scene)
    Debug.Log(wall.transform.position);

// Each input line counts as one second of game time.
Time.deltaTime = 1;
for (string keys; (keys = System.Console.ReadLine()) != null;)
{
    // Upper-casing lets lowercase input like "wd" match the KeyCode names W and D.
    Input.held = keys.ToUpper();
    player.SendMessage("Update");
    player.body.position += player.body.velocity * Time.deltaTime; // the physics step
    Debug.Log(player.body.position);
}
