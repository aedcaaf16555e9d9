// Plain stand-ins, with only the members the menu calls, for the Unity engine, EZ Camera Shake,
// the Unity Ads interstitials and the leaderboard service.
using System.Reflection;

namespace UnityEngine
{
    public class Sprite { }
    public class AudioClip { }

    public class GameObject { public bool activeSelf; public void SetActive(bool value) => activeSelf = value; }

    public class MonoBehaviour
    {
        /// <summary>
        /// A missing method is silently skipped here, whereas Unity logs an error when no receiver
        /// exists.
        /// </summary>
        public void SendMessage(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        /// <summary>
        /// Runs the call later on a thread-pool thread, unlike Unity, which calls it on the main
        /// thread.
        /// </summary>
        public void Invoke(string method, float seconds) =>
            Task.Delay(TimeSpan.FromSeconds(seconds)).ContinueWith(_ => SendMessage(method));
    }

    public class AudioSource
    {
        public AudioClip clip; public float volume; public bool loop;
        public void Play() => Console.WriteLine($"play at {volume}");
    }

    public static class AudioListener { public static float volume; }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new();
        public static int GetInt(string key) => values.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => values[key] = value;
    }

    public static class Application { public static void OpenURL(string url) => Console.WriteLine($"open {url}"); }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager { public static void LoadScene(string name) => Console.WriteLine($"load {name}"); }
}

namespace UnityEngine.UI
{
    public class Text { public bool enabled; public string text; }
    public class Image { public Sprite sprite; }
    public class Button { readonly Image image = new(); public T GetComponent<T>() where T : class => image as T; }
}

namespace EZCameraShake
{
    public class CameraShaker
    {
        public static CameraShaker Instance = new();
        public void ShakeOnce(float magnitude, float roughness, float fadeInTime, float fadeOutTime) =>
            Console.WriteLine($"shake {magnitude}");
    }
}

public static class Android_Unity_Ads
{
    public static int ChaPing_Id;
    public static void ChaPingShow() => Console.WriteLine($"ad {ChaPing_Id}");
}

public class Servicemanager
{
    public static Servicemanager _servicemanager = new();
    public void ShowLeaderBoard() => Console.WriteLine("leaderboard");
}
