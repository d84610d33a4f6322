// Stand-in for the UnityEngine that the game hosts: objects, components and Unity messages, with no engine loop.
using System.Reflection;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine
{
    public class Object : Il2CppSystem.Object
    {
        public Object()
        {
        }

        public Object(nint pointer)
            : base(pointer)
        {
        }

        public string name { get; set; }

        // The scene is every live object made so far, in the order made.
        public static T[] FindObjectsOfType<T>() where T : Object => Il2CppObjectPool.Objects.Values.OfType<T>().ToArray();

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

        public static void DestroyImmediate(Object obj) => Il2CppObjectPool.Objects.Remove(obj.Pointer);
    }

    public class Component : Object
    {
        public Component()
        {
        }

        public Component(nint pointer)
            : base(pointer)
        {
        }

        // Delivers a Unity message such as Awake or OnDisable; a missing receiver is an error.
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke(this, null);
    }

    public class MonoBehaviour : Component
    {
        public MonoBehaviour()
        {
        }

        public MonoBehaviour(nint pointer)
            : base(pointer)
        {
        }
    }

    public class Transform : Component
    {
    }

    public class Camera : Component
    {
        public static Camera main => FindObjectOfType<Camera>();
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public class UnityEvent<T0, T1>
    {
        private readonly List<UnityAction<T0, T1>> _calls = new();

        public void AddListener(UnityAction<T0, T1> call) => _calls.Add(call);

        public void RemoveListener(UnityAction<T0, T1> call) => _calls.Remove(call);

        public void Invoke(T0 arg0, T1 arg1)
        {
            foreach (var call in _calls.ToArray()) call(arg0, arg1);
        }
    }
}
