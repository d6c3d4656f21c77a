// Test helpers: each test starts from a fresh stand-in engine with the start's scenes registered,
// and plays them as a player would (buttons, sticks, waiting).
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
    static bool registered;

    public static void Load(string scene)
    {
        Engine.Reset();
        if (!registered) Scenes.Register();
        registered = true;
        UnityEngine.Random.InitState(7);
        Engine.LoadScene(scene);
    }

    public static T Get<T>() where T : Object => Object.FindObjectOfType<T>();

    public static T Get<T>(string name) => GameObject.Find(name).GetComponent<T>();

    /// <summary>Touches and drags a stick to (x, y) of its radius; release lifts it.</summary>
    public static void Stick(string side, float x, float y)
    {
        var stick = Get<LeftJoystick>(side == "left" ? "LeftJoystick" : "RightJoystick");
        var e = new PointerEventData(null) { position = (Vector2)stick.transform.position + new Vector2(x, y) * stick.radius };
        stick.OnPointerDown(e);
        stick.OnDrag(e);
    }

    public static void Release(string side) =>
        Get<LeftJoystick>(side == "left" ? "LeftJoystick" : "RightJoystick").OnPointerUp(new PointerEventData(null));

    public static void Wait(float seconds) => Engine.Run(seconds);
}
