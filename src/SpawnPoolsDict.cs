using System.Collections.Generic;

namespace PathologicalGames
{
  /// <summary>
  /// The spawn pools that PoolManager holds, by name.
  /// </summary>
  public class SpawnPoolsDict : Dictionary<string, SpawnPool>
  {
  }
}
