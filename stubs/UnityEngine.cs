// A plain stand-in for the Unity engine, the host that loads the scripts in src/. Unity is not on
// this machine and is not rebuilt: this file holds only the members that the scripts call.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public Transform transform { get; } = new Transform();

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Transform
    {
        public Vector3 localPosition { get; set; }
    }

    public record struct Vector3(float x, float y, float z)
    {
        public override string ToString()
        {
            return $"({x}, {y}, {z})";
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The scene asked for during this press; the host loads it once the press is over, as
        // Unity loads it at the end of the frame.
        public static string Requested;

        public static void LoadScene(string sceneName)
        {
            Requested = sceneName;
        }
    }
}
