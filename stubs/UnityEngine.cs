// Stand-in for the Unity engine, which can't be had here: only what the project calls, so that its
// scripts build and run in a console program.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class Object { public string name; }

    public class GameObject : Object
    {
        public bool activeSelf { get; private set; } = true;

        public GameObject(string a_name = null) { name = a_name; }

        public void SetActive(bool a_value) { activeSelf = a_value; }

        /// <summary>
        /// Attaches the component and runs its Awake at once, as Unity does.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component { }
    public class ScriptableObject : Object { }
    public class Sprite : Object { }
    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        // The speaker is the console.
        public void PlayOneShot(AudioClip a_clip) { Console.WriteLine("sound: " + a_clip.name); }
    }

    public class SerializeField : Attribute { }

    public class HeaderAttribute : Attribute { public HeaderAttribute(string a_header) { } }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction m_listeners;

        public void AddListener(UnityAction a_listener) { m_listeners += a_listener; }

        public void RemoveListener(UnityAction a_listener) { m_listeners -= a_listener; }

        public void Invoke() { m_listeners?.Invoke(); }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public Sprite sprite; }

    public class Text : MonoBehaviour { public string text; }

    public class Button : MonoBehaviour { public Events.UnityEvent onClick = new Events.UnityEvent(); }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour { public string text; }
}
