using UnityEngine;

namespace PathologicalGames
{
  /// <summary>
  /// Static class that holds the spawn pools.
  /// </summary>
  public static class PoolManager
  {
    /// <summary>
    /// A Spawn Pool collections that the Pool Manager manages. Each item in the collection is a 
    /// <see cref="PathologicalGames.SpawnPool"/>
    /// </summary>
    public static readonly SpawnPoolsDict Pools = new SpawnPoolsDict();
  }
}
