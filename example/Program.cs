// The start, the host's part: registers the scenes built in code, loads build index 0 and plays
// a player's commands read from standard input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Turns each line of standard input into an Engine call, a reflective method call on a live
/// component, or a printout of active objects, fields or prefs. Main registers the scenes and sets
/// the prefs path before the first load, hands each non-empty line to Run, and saves prefs once
/// input ends. Find and Show resolve types and values by reflection over the engine's active
/// objects.
/// </summary>
static class Program
{
    const string Usage = "usage: wait S | click Type.Method | stick left|right X Y | release left|right | load NAME | show | inspect Type | prefs";

    static void Main()
    {
        Scenes.Register();
        PlayerPrefs.FilePath = "playerprefs.txt";
        Engine.LoadScene("Languages");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Empty entries are dropped, so "wait   2" becomes ["wait", "2"], and a blank line
            // becomes an empty array that is skipped.
            var a = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (a.Length == 0) continue;
            // A missing argument throws IndexOutOfRangeException from a[1]. MethodInfo.Invoke
            // wraps the component's own exception, so the inner message is printed when there is
            // one, and the loop goes on.
            try { Run(a); }
            catch (Exception e) { Console.WriteLine((e.InnerException ?? e).Message); }
        }
        PlayerPrefs.Save();
    }

    static void Run(string[] a)
    {
        switch (a[0])
        {
            case "wait": Engine.Run(F(a[1])); break;
            case "click":
                // Splitting at the last dot keeps namespaced types whole: "WellaZo.BiziOyla.M"
                // gives type "WellaZo.BiziOyla" and method "M". With no dot, d is -1 and Substring
                // throws.
                int d = a[1].LastIndexOf('.');
                var c = Find(a[1].Substring(0, d));
                c.GetType().GetMethod(a[1].Substring(d + 1), Type.EmptyTypes).Invoke(c, null);
                break;
            case "stick":
            case "release":
                var j = GameObject.Find(a[1] == "left" ? "LeftJoystick" : "RightJoystick").GetComponent<LeftJoystick>();
                var e = new PointerEventData(null) { position = (Vector2)j.transform.position };
                if (a[0] == "release") { j.OnPointerUp(e); break; }
                // The offset is measured in radii: with a radius of 100, "stick left 0.5 -1" moves
                // the pointer by (50, -100) from the centre.
                e.position += new Vector2(F(a[2]), F(a[3])) * j.radius;
                j.OnPointerDown(e);
                j.OnDrag(e);
                break;
            case "load": Engine.LoadScene(a[1]); break;
            case "show":
                foreach (var t in Live().Select(go => go.GetComponent<Text>()).Where(t => t != null))
                    Console.WriteLine(t.gameObject.name + ": " + t.text);
                Console.WriteLine("buttons: " + string.Join(", ", Live().Select(go => go.GetComponent<Button>()).Where(b => b != null)
                    .Select(b => b.gameObject.name + (b.interactable ? "" : " (not interactable)"))));
                break;
            case "inspect":
                var k = Find(a[1]);
                foreach (var f in k.GetType().GetFields()) Console.WriteLine(f.Name + " = " + Show(f.GetValue(k)));
                Console.WriteLine("position = " + k.transform.position);
                break;
            case "prefs":
                foreach (var p in PlayerPrefs.All) Console.WriteLine(p.Key + " = " + p.Value);
                break;
            default: Console.WriteLine(Usage); break;
        }
    }

    static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    static IEnumerable<GameObject> Live() => Engine.Objects.Where(go => go.activeInHierarchy);

    static Component Find(string type)
    {
        var t = typeof(GameManager).Assembly.GetTypes().FirstOrDefault(x => x.Name == type || x.FullName == type);
        // With no such type, get stays null, the ?. call yields null for every object, and the
        // throw below reports the name.
        var get = t == null ? null : typeof(GameObject).GetMethod("GetComponent").MakeGenericMethod(t);
        return Live().Select(go => (Component)get?.Invoke(go, null)).FirstOrDefault(c => c != null)
            ?? throw new ArgumentException("no active " + type);
    }

    /// <summary>
    /// The pattern only matches a non-null reference, so o == null can be true only through
    /// UnityEngine.Object's own equality. Strings are tested before IEnumerable so they are not
    /// split into characters, and an object array prints as "[Bullet, Lava]".
    /// </summary>
    static string Show(object v) =>
        v is UnityEngine.Object o ? (o == null ? "null" : o.name + (o is GameObject g && !g.activeSelf ? " (inactive)" : ""))
        : v == null ? "null" : v is string s ? s
        : v is IEnumerable e ? "[" + string.Join(", ", e.Cast<object>().Select(Show)) + "]" : v.ToString();
}
