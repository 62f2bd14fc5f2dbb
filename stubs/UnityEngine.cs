// Stand-in for the Unity engine: only the members src/GlobalFunction.cs calls.
using System;
using System.IO;

namespace UnityEngine {
    public static class Screen {
        public static int height = 1920;
        public static float dpi = 480;
    }

    public static class Application {
        public static string persistentDataPath = Path.GetDirectoryName(AppContext.BaseDirectory);
        public static void OpenURL(string url) { Console.WriteLine("Opened " + url); }
    }

    public static class ScreenCapture {
        /// <summary>
        /// Writes an empty file at once; Unity saves a PNG after the frame renders.
        /// </summary>
        public static void CaptureScreenshot(string filename) { File.WriteAllText(Path.Combine(Application.persistentDataPath, filename), ""); } //a blank capture
    }

    public class Texture2D {
    }
}

namespace UnityEngine.Events {
    public class UnityEvent<T0> {
        Action<T0> listeners;
        public void AddListener(Action<T0> call) { listeners += call; }
        public void Invoke(T0 arg0) { listeners?.Invoke(arg0); }
    }
}
