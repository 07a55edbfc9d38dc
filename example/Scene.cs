// The engine's part of loading a screen: an object for the script, hidden until it is shown, with
// every object, object list, text and picture field wired to an object of the field's name.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    public static T Build<T>(string name = null) where T : Component, new()
    {
        var gameObject = new GameObject(name ?? typeof(T).Name);
        gameObject.SetActive(false);
        var script = gameObject.AddComponent<T>();
        foreach (var field in typeof(T).GetFields())
        {
            if (field.FieldType == typeof(GameObject))
                field.SetValue(script, new GameObject(field.Name));
            else if (field.FieldType == typeof(Text))
                field.SetValue(script, new GameObject(field.Name).AddComponent<Text>());
            else if (field.FieldType == typeof(Sprite))
                field.SetValue(script, new Sprite { name = field.Name });
            else if (field.FieldType == typeof(GameObject[]))
            {
                var slots = (GameObject[])field.GetValue(script);
                for (int i = 0; i < slots.Length; i++) slots[i] = new GameObject(field.Name + "[" + i + "]");
            }
        }
        return script;
    }

    public static GameObject Object(Component script, string field) =>
        (GameObject)script.GetType().GetField(field).GetValue(script);

    public static Text Text(Component script, string field) =>
        (Text)script.GetType().GetField(field).GetValue(script);

    // What the screen shows: its shown objects, with their pictures, and its texts.
    public static string Shown(Component script)
    {
        var shown = new List<string>();
        foreach (var field in script.GetType().GetFields())
        {
            var value = field.GetValue(script);
            var objects = value as GameObject[] ?? (value is GameObject one ? new[] { one } : new GameObject[0]);
            foreach (var shownObject in objects.Where(o => o.activeSelf))
            {
                var image = shownObject.GetComponent<Image>();
                shown.Add(shownObject.name + (image?.sprite != null ? "[" + image.sprite.name + "]" : ""));
            }
            if (value is Text text && text.text != null)
                shown.Add(field.Name + " \"" + text.text.Replace("\n", " ") + "\"");
        }
        return shown.Count == 0 ? "nothing shown" : string.Join(", ", shown);
    }
}
