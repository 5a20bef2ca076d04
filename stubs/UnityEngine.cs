// Stand-in for the Unity engine: only what src/ and example/ call; prints each visible change.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Animator : MonoBehaviour
    {
        public void SetBool(string name, bool value) => Console.WriteLine($"{gameObject.name} {name}: {value}");
    }

    public class GameObject
    {
        public string name;
        List<MonoBehaviour> components = new();

        public GameObject(string name) { this.name = name; }

        /// <summary>
        /// Unlike Unity, which records the active state, this stub stores nothing and only prints
        /// shown or hidden.
        /// </summary>
        public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public ClickEvent onClick = new();

        public class ClickEvent
        {
            Action listeners;
            public void AddListener(Action listener) => listeners += listener;
            public void RemoveAllListeners() => listeners = null;
            public void Invoke() => listeners?.Invoke();
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class BaseEventData { }
}
