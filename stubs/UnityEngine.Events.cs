// Stand-in for the Unity engine's events, and the namespaces that MenuItem.cs names.
using System;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        Action calls;
        public void AddListener(Action call) => calls += call;
        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }
