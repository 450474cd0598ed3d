// A plain in-memory stand-in for the Unity engine: only what the scripts and the example call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            // Unlike Unity, which copies the components, the clone shares the original's component
            // and child lists.
            var clone = new GameObject(original.name + "(Clone)") { components = original.components };
            clone.transform.children = original.transform.children;
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            return clone;
        }
    }

    public class GameObject : Object
    {
        static List<GameObject> created = new();
        internal List<Component> components = new();
        public Transform transform;
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            created.Add(this);
        }

        public GameObject gameObject => this;
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
        /// <summary>
        /// Unlike Unity, which returns only active objects, this also finds inactive ones and
        /// returns the latest created match.
        /// </summary>
        public static GameObject Find(string name) => created.FindLast(g => g.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        internal List<Transform> children = new();
        public Vector3 position;
        public Quaternion rotation;
        public void SetParent(Transform parent) => parent.children.Add(this);
        public Transform Find(string name) => children.Find(t => t.gameObject.name == name);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour { }
    public class Light : Behaviour { }
    public class Material : Object { }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// Plays nothing, unlike Unity.
        /// </summary>
        public void Play() { }
    }

    public struct Vector3 { }
    public struct Quaternion { }

    public record struct Color(float r, float g, float b)
    {
        public static Color white => new(1, 1, 1);
    }

    public static class RenderSettings
    {
        public static Color ambientLight;
        public static Material skybox;
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new();
        public static int GetInt(string key) => values.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => values[key] = value;
    }
}

namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;
        /// <summary>
        /// Only records the name, while Unity would actually load the scene.
        /// </summary>
        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}
