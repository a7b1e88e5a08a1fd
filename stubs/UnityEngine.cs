// A plain stand-in for the part of the Unity engine that the library calls; Unity does not run here.
namespace UnityEngine
{
  public struct Vector3
  {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
  }

  public struct Quaternion
  {
    public static readonly Quaternion identity = new Quaternion();
  }

  public class Transform
  {
    public Vector3 position;
    public Quaternion rotation;
  }

  public class GameObject
  {
    public string name;
    public Transform transform = new Transform();
    public bool destroyed;

    public GameObject(string name) { this.name = name; }

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
      var clone = new GameObject(original.name + "(Clone)");
      clone.transform.position = position;
      clone.transform.rotation = rotation;
      return clone;
    }

    public static void Destroy(GameObject obj) { obj.destroyed = true; }
  }
}
