/*
 * Checks that PoolManager.Pools keeps pools by name, and that SpawnPool's Spawn and Despawn clone
 * and destroy by default but turn to the InstanceHandler delegates once they are set. Dispose
 * clears both static delegates after each test, so one test's handler does not carry into the
 * next.
 */
using System;
using PathologicalGames;
using UnityEngine;
using Xunit;

public class PoolTests : IDisposable
{
  readonly GameObject prefab = new GameObject("Cube");

  static SpawnPool Pool(string name)
  {
    // Assigning through the indexer replaces any pool already stored under that name.
    PoolManager.Pools[name] = new SpawnPool();
    return PoolManager.Pools[name];
  }

  public void Dispose()
  {
    InstanceHandler.InstantiateDelegates = null;
    InstanceHandler.DestroyDelegates = null;
  }

  [Fact]
  public void PoolsHoldSpawnPoolsByName()
  {
    var pool = new SpawnPool();
    PoolManager.Pools.Add("Named", pool);
    Assert.Same(pool, PoolManager.Pools["Named"]);
  }

  [Fact]
  public void SpawnInstantiatesOrCallsTheHandler()
  {
    var pool = Pool("Spawn");
    var inst = pool.Spawn(prefab, new Vector3(1, 2, 3), Quaternion.identity);
    Assert.Equal("Cube(Clone)", inst.name);
    Assert.Equal(2, inst.transform.position.y);

    var made = new GameObject("Made");
    // The handler returns made only for this prefab with z of 3, so getting made back shows the
    // arguments reached it.
    InstanceHandler.InstantiateDelegates = (p, pos, rot) => p == prefab && pos.z == 3 ? made : null;
    Assert.Same(made, pool.Spawn(prefab, new Vector3(1, 2, 3), Quaternion.identity));
  }

  [Fact]
  public void DespawnDestroysOrCallsTheHandler()
  {
    var pool = Pool("Despawn");
    var inst = new GameObject("A");
    pool.Despawn(inst);
    Assert.True(inst.destroyed);

    GameObject got = null;
    var other = new GameObject("B");
    InstanceHandler.DestroyDelegates = o => got = o;
    pool.Despawn(other);
    Assert.Same(other, got);
    Assert.False(other.destroyed);
  }
}
