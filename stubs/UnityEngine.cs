// Stands in for the Unity engine.
namespace UnityEngine
{
    internal static class Time
    {
        public static float deltaTime = 0.1f;
    }
}
