// Stands in for the parts of Unity and TextMesh Pro that ProfileElement uses.
using System;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class SerializeField : Attribute { }
}

namespace UnityEngine.UI
{
    public class Listeners : System.Collections.Generic.List<Action<bool>> { public void AddListener(Action<bool> listener) => Add(listener); }

    public class Toggle
    {
        public Listeners onValueChanged = new();

        public bool isOn
        {
            get;
            set
            {
                if (field != value)
                {
                    // Stored first: a listener may set it again.
                    field = value;
                    onValueChanged.ForEach(listener => listener(value));
                }
            }
        }
    }
}

namespace TMPro
{
    public class TextMeshProUGUI { public string text; }
}
