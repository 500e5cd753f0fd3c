// The start: builds the scene, plays it and prints what happens.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// The clock starts at 0 and nothing has run yet, so the three builders only queue calls; each call
// to Time.Run afterwards fires whatever is due.
Scene.Skyboxes();
var sounds = Scene.SoundPlayer();
Scene.Spawner();
// The loop makes 61 steps. Step 0 runs only what is already due, then sixty 10-second steps bring
// Time.time to 600 s.
for (int i = 0; i <= 60; i++)
{
    Time.Run(i == 0 ? 0f : 10f);
    // GameObject.Find gives null if no object is named "score", so Spawner must run before the
    // first step.
    Console.WriteLine($"{Time.time} s: skybox {RenderSettings.skybox.name}, {Scene.Ships().Length} ships, score {GameObject.Find("score").GetComponent<Text>().text}");
}
// These calls come after the loop, so anything they print is stamped with Time.time at 600 s.
sounds.playRepair();
sounds.playgood1();
sounds.playgood2();
sounds.playgood3();

// The editor's part.
public static class Scene
{
    public static skyboxes Skyboxes() => Add<skyboxes, Material>(new GameObject("skyboxes"));

    public static soundPlayer SoundPlayer() => Add<soundPlayer, AudioClip>(new GameObject("soundPlayer").AddComponent<AudioSource>().gameObject);

    public static spawner Spawner()
    {
        // The score Text starts at "0". The loop prints it every step.
        new GameObject("score").AddComponent<Text>().text = "0";
        var ships = new GameObject("spawner").AddComponent<spawner>();
        ships.go = new GameObject("go");
        return ships;
    }

    /// <summary>
    /// An object counts as a ship only by its name ending in "(Clone)", so any such object in the
    /// scene is counted.
    /// </summary>
    public static GameObject[] Ships() => GameObject.FindObjectsOfType<GameObject>().Where(g => g.name.EndsWith("(Clone)")).ToArray();

    /// <summary>
    /// Reflection fills each public field of S whose declared type is exactly T with a new T named
    /// after the field. For example, a Material field called night gets a Material named "night".
    /// Fields of other types, arrays or lists of T are left as they are.
    /// </summary>
    static S Add<S, T>(GameObject gameObject) where S : Component, new() where T : UnityEngine.Object, new()
    {
        var script = gameObject.AddComponent<S>();
        foreach (var field in typeof(S).GetFields().Where(f => f.FieldType == typeof(T)))
        {
            field.SetValue(script, new T { name = field.Name });
        }
        return script;
    }
}
