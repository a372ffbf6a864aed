// Stand-in for the Unity engine (UnityEngine), which no registry serves: only the members the
// game calls. Engine.Step(deltaTime) runs one frame in place of the Unity player.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>
        /// Builds a fresh copy from the prefab that the original was loaded from.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = (original as Component).gameObject;
            GameObject copy = Resources.Build(source.name, source.prefab);
            // Rebuilds the object from the JSON that the original was loaded from, so changes made
            // to the original at run time are not carried over, unlike Unity, which copies the
            // original's current state.
            return (T)(Object)copy.components.First(original.GetType().IsInstanceOfType);
        }

        public static void Destroy(Object obj, float t = 0f)
        {
            Engine.destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        public static bool operator ==(Object a, Object b) => a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();
    }

    public class GameObject : Object
    {
        public Transform transform;
        internal List<Component> components = new List<Component>();
        internal string prefab;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            // Only stores the flag. Unity also stops the object's coroutines and calls OnDisable
            // or OnEnable.
            active = value;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        internal Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.name = name;
            component.gameObject = this;
            components.Add(component);
            // Awake is the only callback this stub ever runs. Unity also calls OnEnable, Start and
            // the per-frame Update methods.
            type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T found = t.GetComponent<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return default;
        }

        /// <summary>
        /// Includes components on inactive children, unlike Unity, whose default call skips them.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            List<T> found = gameObject.components.OfType<T>().ToList();
            foreach (Transform child in transform.children)
            {
                found.AddRange(child.GetComponentsInChildren<T>());
            }
            return found.ToArray();
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localEulerAngles;
        public Vector3 localScale = Vector3.one;
        internal List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        /// <summary>
        /// Adds the parents' offsets only and ignores their rotation and scale, unlike Unity.
        /// </summary>
        public Vector3 position => parent == null ? localPosition : parent.position + localPosition;
    }

    public class MonoBehaviour : Component
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.Run(routine, this);

        public void StopAllCoroutines()
        {
            Engine.Stop(this);
        }
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal object owner;
        internal bool done;
        float wakeTime;

        internal void Advance()
        {
            done = !routine.MoveNext();
            wakeTime = !done && routine.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0f;
        }

        internal void Resume()
        {
            if (!done && Time.time >= wakeTime && !(routine.Current is Coroutine other && !other.done))
            {
                Advance();
            }
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// The one member Unity doesn't have: Step runs one frame of the player loop.
    /// </summary>
    public static class Engine
    {
        static readonly List<Coroutine> running = new List<Coroutine>();
        internal static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();

        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.smoothDeltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (Coroutine coroutine in running.ToArray())
            {
                coroutine.Resume();
            }
            running.RemoveAll(coroutine => coroutine.done);
            foreach (KeyValuePair<Object, float> due in destroys.FindAll(d => d.Value <= Time.time))
            {
                destroys.Remove(due);
                Kill(due.Key);
            }
        }

        internal static Coroutine Run(IEnumerator routine, object owner)
        {
            Coroutine coroutine = new Coroutine { routine = routine, owner = owner };
            coroutine.Advance();
            running.Add(coroutine);
            return coroutine;
        }

        internal static void Stop(object owner)
        {
            foreach (Coroutine coroutine in running.Where(c => c.owner == owner))
            {
                coroutine.done = true;
            }
        }

        static void Kill(Object target)
        {
            target.destroyed = true;
            Stop(target);
            if (target is GameObject gameObject)
            {
                gameObject.components.ForEach(Kill);
                gameObject.transform.children.ForEach(child => Kill(child.gameObject));
            }
        }
    }

    public static class Time
    {
        public static float deltaTime;
        public static float smoothDeltaTime;
        public static float time;
    }

    /// <summary>
    /// Loads files from the Resources folder beside the binaries. A component asset is a prefab in
    /// JSON: each key names a component class and holds its serialized fields by name.
    /// </summary>
    public static class Resources
    {
        static readonly JsonSerializerOptions fieldOptions = new JsonSerializerOptions { IncludeFields = true };

        public static T Load<T>(string path) where T : Object
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string folder = Path.GetDirectoryName(file);
            file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(file) + ".*").FirstOrDefault() : null;
            if (file == null)
            {
                return null;
            }
            string name = Path.GetFileNameWithoutExtension(file);
            if (!typeof(Component).IsAssignableFrom(typeof(T)))
            {
                // Any asset that is not a component comes back as a new empty object named after
                // the file, and the file's contents are never read, unlike Unity, which loads the
                // data.
                T asset = (T)Activator.CreateInstance(typeof(T));
                asset.name = name;
                return asset;
            }
            return Build(name, File.ReadAllText(file)).GetComponent<T>();
        }

        internal static GameObject Build(string name, string json)
        {
            GameObject gameObject = Build(name, JsonDocument.Parse(json).RootElement);
            gameObject.prefab = json;
            return gameObject;
        }

        static GameObject Build(string name, JsonElement json)
        {
            GameObject gameObject = new GameObject(name);
            foreach (JsonProperty component in json.EnumerateObject())
            {
                Type type = typeof(Resources).Assembly.GetTypes().First(t => t.Name == component.Name);
                Object target = type == typeof(Transform) ? gameObject.transform : gameObject.AddComponent(type);
                foreach (JsonProperty field in component.Value.EnumerateObject())
                {
                    FieldInfo info = type.GetField(field.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    info.SetValue(target, Value(info.FieldType, field.Value, gameObject, field.Name));
                }
            }
            return gameObject;
        }

        static object Value(Type type, JsonElement json, GameObject parent, string name)
        {
            if (typeof(Component).IsAssignableFrom(type))
            {
                GameObject child = Build(name, json);
                child.transform.parent = parent.transform;
                return child.components.First(type.IsInstanceOfType);
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                foreach (JsonElement item in json.EnumerateArray())
                {
                    list.Add(Value(type.GetGenericArguments()[0], item, parent, name));
                }
                return list;
            }
            return json.Deserialize(type, fieldOptions);
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public float sqrMagnitude => x * x + y * y;
        /// <summary>
        /// A zero vector gives NaN components here, unlike Unity, which returns a zero vector when
        /// the length is too small.
        /// </summary>
        public Vector2 normalized => this * (1f / MathF.Sqrt(sqrMagnitude));

        public static float Distance(Vector2 a, Vector2 b) => MathF.Sqrt((a - b).sqrMagnitude);
        public static Vector2 ClampMagnitude(Vector2 vector, float maxLength) => vector.sqrMagnitude > maxLength * maxLength ? vector.normalized * maxLength : vector;

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
        public static Vector2 operator *(float d, Vector2 a) => a * d;
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 one => new Vector3(1f, 1f, 1f);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Mathf
    {
        /// <summary>
        /// Unity's order: below min gives min, else above max gives max; it never throws.
        /// </summary>
        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
        public static float Clamp01(float value) => Clamp(value, 0f, 1f);
        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);
        public static float Exp(float power) => MathF.Exp(power);
        public static float Sin(float f) => MathF.Sin(f);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
        public static float Range(float minInclusive, float maxInclusive) => minInclusive + (maxInclusive - minInclusive) * random.Next(int.MaxValue) / (int.MaxValue - 1f);
    }

    public class AudioClip : Object
    {
    }

    public class ScriptableObject : Object
    {
    }

    public class CanvasGroup : Component
    {
        public float alpha = 1f;
    }

    /// <summary>
    /// A device: on this machine, playing prints one line naming the clip and the volume.
    /// </summary>
    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume = 1f;

        public void PlayDelayed(float delay)
        {
            Console.WriteLine($"AudioSource plays {clip.name} at volume {volume} after {delay} s");
        }
    }

    /// <summary>
    /// Gizmos are drawn by the editor's renderer, so this draws nothing.
    /// </summary>
    public static class Gizmos
    {
        public static void DrawSphere(Vector3 center, float radius)
        {
        }
    }

    public class HideInInspector : Attribute
    {
    }

    public class SerializeField : Attribute
    {
    }
}
