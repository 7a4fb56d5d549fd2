// Plays Unity's part: links the entries, passes the clicks, shows the list.
using System;
using System.Linq;
using System.Reflection;
using TMPro;
using UI;
using UnityEngine.UI;

var entries = new (ProfileElement element, Toggle toggle, TextMeshProUGUI label)[args.Length];
for (var id = 0; id < args.Length; id++)
{
    var (element, toggle, label) = entries[id] = (new(), new(), new());
    Link(element, "toggle", toggle);
    Link(element, "text", label);

    // The list's part: one entry stays ticked.
    element.Init(args[id], id, chosen =>
        entries.Where((_, index) => index != chosen).ToList().ForEach(other => other.element.NotChoose()));
}

while (Console.ReadLine() is string line)
{
    entries[int.Parse(line)].toggle.isOn ^= true;
    Console.WriteLine(string.Join(" ", entries.Select(e => (e.toggle.isOn ? "[x] " : "[ ] ") + e.label.text)));
}

// As Unity does from a prefab.
static void Link(object element, string field, object value) =>
    element.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(element, value);
