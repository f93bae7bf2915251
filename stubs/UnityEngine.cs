// Plain stand-in for the Unity engine: the base classes of the game's objects, with their name.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class MonoBehaviour : Object
    {
    }
}

// The plugin's files say "using Unity;": a namespace exists in an assembly only through a type in it.
namespace Unity
{
    internal static class Namespace
    {
    }
}
