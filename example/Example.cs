/*
 * Registers a named pool, spawns and despawns a cube through it and prints the result, then sets
 * custom instantiate and destroy handlers and repeats the round trip.
 */
#:project ../src/Pools.csproj
using PathologicalGames;
using UnityEngine;

PoolManager.Pools.Add("Shapes", new SpawnPool());
SpawnPool pool = PoolManager.Pools["Shapes"];
var cube = new GameObject("Cube");

GameObject inst = pool.Spawn(cube, new Vector3(1, 2, 3), Quaternion.identity);
Vector3 p = inst.transform.position;
System.Console.WriteLine($"Spawned {inst.name} at ({p.x}, {p.y}, {p.z})");
pool.Despawn(inst);
System.Console.WriteLine($"Despawned, destroyed: {inst.destroyed}");

InstanceHandler.InstantiateDelegates = (prefab, pos, rot) =>
{
  System.Console.WriteLine($"Handler instantiates {prefab.name}");
  return new GameObject(prefab.name + "(Custom)");
};
InstanceHandler.DestroyDelegates = o => System.Console.WriteLine($"Handler destroys {o.name}");
// This round trip runs after both handlers are set, so their messages print.
pool.Despawn(pool.Spawn(cube, new Vector3(0, 0, 0), Quaternion.identity));
