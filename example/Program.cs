/*
 * Builds a zombie prefab whose child body has a Rigidbody and Collider, gives it to a spawner
 * Manager with spawnRate 2, and runs five simulated seconds printing spawned positions. It then
 * sends a bullet-layer collision to the first spawned body and prints its parent Animator's
 * enabled flag and the body's force.
 */
using System;
using Game.WIP.Zombies;
using Game.WIP.Zombies.Spawner;
using Game.Zombies;
using UnityEngine;

GameObject zombie = new GameObject();
zombie.AddComponent<Animator>();
zombie.AddComponent<CharacterController>();
zombie.AddComponent<Movements>();
GameObject body = new GameObject();
body.transform.SetParent(zombie.transform);
body.AddComponent<Rigidbody>();
body.AddComponent<Collider>();
zombie.AddComponent<Shoot>();

GameObject spawner = new GameObject();
Manager manager = spawner.AddComponent<Manager>();
manager.spawnRate = 2;
manager.zombiePrefab = zombie;

// Fixing deltaTime at 1 makes each loop pass stand for one whole second.
Time.deltaTime = 1;
for (int second = 1; second <= 5; second++)
{
    // Spawned objects are updated before the spawner, so anything the spawner adds during its own
    // Update waits a pass.
    spawner.transform.children.ForEach(spawned => spawned.gameObject.SendMessage("Update"));
    spawner.SendMessage("Update");
    Console.WriteLine(second + " s: " + string.Join(" ", spawner.transform.children.ConvertAll(spawned => spawned.position)));
}

GameObject bullet = new GameObject { layer = LayerMask.NameToLayer("Bullets") };
// The first child of a spawned copy is the cloned body; this indexing needs at least one spawn by
// now.
Transform first = spawner.transform.children[0].children[0];
first.gameObject.SendMessage("OnCollisionEnter", new Collision { collider = bullet.AddComponent<Collider>() });
Console.WriteLine(first.GetComponentInParent<Animator>().enabled + " " + first.GetComponent<Rigidbody>().force);
