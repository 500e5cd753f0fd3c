// Part of the plain stand-in for the Unity engine.
namespace UnityEngine.UI;

public class Text : Component { public string text; }
