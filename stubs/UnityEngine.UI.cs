// A plain stand-in for Unity's UI.
namespace UnityEngine.UI;

/// <summary>
/// The sprite here is a plain field, while in Unity it is a property.
/// </summary>
public class Image : Component { public Sprite sprite; }
