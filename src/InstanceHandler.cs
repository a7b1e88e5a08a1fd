using UnityEngine;

namespace PathologicalGames
{
  /// <summary>
  /// A simple class to keep track of Instantiate and Destroy delegates that other classes can share. This is
  /// used by the built in  <c>SpawnPool</c>,  <c>PrefabPool</c> and all <c>PoolManager</c> based
  /// spawning APIs.
  /// </summary>
  public static class InstanceHandler
  {
    /// <summary>
    /// A function signature used in  <c>InstantiateDelegates</c> .
    /// </summary>
    public delegate GameObject InstantiateDelegate(GameObject prefab, Vector3 pos, Quaternion rot);
    /// <summary>
    /// Records functions that handle instantiating objects that PoolManager and its API use. This is used
    /// to integrate other code such as Lean Pool and Object Pooling by providing a single place to provide
    /// custom Instatiation functions.
    /// </summary>
    public static InstantiateDelegate InstantiateDelegates;

    /// <summary>
    /// A function signature used in  <c>DestroyDelegates</c> .
    /// </summary>
    public delegate void DestroyDelegate(GameObject instance);
    /// <summary>
    /// Records functions that handle destroying objects that PoolManager and its API use. This is used
    /// to integrate other code such as Lean Pool and Object Pooling by providing a single place to provide
    /// custom Destroy functions.
    /// </summary>
    public static DestroyDelegate DestroyDelegates;


    /// <summary>
    /// Setting InstantiateDelegates replaces Unity's Instantiate for all spawns. Leaving it null
    /// falls back to the default.
    /// </summary>
    internal static GameObject InstantiatePrefab(GameObject prefab, Vector3 pos, Quaternion rot)
    {
      // A multicast delegate runs every handler in order, but only the last handler's GameObject
      // is returned. Any object the earlier handlers create is never seen by the caller.
      if (InstantiateDelegates != null)
      {
        // Instantiate Event Handler provided
        return InstantiateDelegates(prefab, pos, rot);
      }
      else
        // Default Unity Instantiation
        return GameObject.Instantiate(prefab, pos, rot);
    }
    

    /// <summary>
    /// Destruction goes through this method. Then any custom handler set in DestroyDelegates
    /// matches how the instances were created.
    /// </summary>
    internal static void DestroyInstance(GameObject instance)
    {
      // When a handler is set, GameObject.Destroy is not called here, so the handler alone decides
      // what happens to the instance.
      if (DestroyDelegates != null)
        // Destroy Event Handler provided
        DestroyDelegates(instance);
      else
        // Default Unity Destruction
        GameObject.Destroy(instance);
    }
    
  }
}
