// Stand-in for the Unity engine: only the members StPersistentSettings calls; the host sets the values.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public enum FullScreenMode
    {
        FullScreenWindow,
        Windowed
    }

    public struct Resolution
    {
        public int width;
        public int height;

        public override string ToString() => $"{width} x {height}";
    }

    public struct Rect
    {
        public float width;
        public float height;

        public override string ToString() => $"{width} x {height}";
    }

    public static class Screen
    {
        /// <summary>
        /// Settable here, unlike Unity, where width, height, currentResolution, resolutions,
        /// safeArea and cutouts are read-only.
        /// </summary>
        public static int width { get; set; }
        public static int height { get; set; }
        public static Resolution currentResolution { get; set; }
        public static bool fullScreen { get; set; }
        public static FullScreenMode fullScreenMode { get; set; }
        public static Rect safeArea { get; set; }
        public static Resolution[] resolutions { get; set; } = new Resolution[0];
        public static Rect[] cutouts { get; set; } = new Rect[0];
        public static int sleepTimeout { get; set; }

        /// <summary>
        /// Only stores the values; unlike Unity, it leaves fullScreen unchanged.
        /// </summary>
        public static void SetResolution(int width, int height, FullScreenMode fullscreenMode)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreenMode = fullscreenMode;
        }
    }
}
