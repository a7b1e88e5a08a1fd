using UnityEngine;

namespace PathologicalGames
{
  /// <summary>
  /// A pool that spawns and despawns instances through <c>InstanceHandler</c>.
  /// </summary>
  public class SpawnPool
  {
    /// <summary>
    /// Spawns an instance of the prefab at the given position and rotation.
    /// </summary>
    public GameObject Spawn(GameObject prefab, Vector3 pos, Quaternion rot)
    {
      return InstanceHandler.InstantiatePrefab(prefab, pos, rot);
    }

    /// <summary>
    /// Despawns the instance.
    /// </summary>
    public void Despawn(GameObject instance)
    {
      InstanceHandler.DestroyInstance(instance);
    }
  }
}
