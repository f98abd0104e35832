// Plain stand-in for the Unity engine, which can't run here: only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        static readonly List<Object> live = new List<Object>();

        public Object()
        {
            live.Add(this);
        }

        /// <summary>
        /// Returns every instance ever constructed, in creation order, inactive ones included,
        /// because nothing leaves the list. Unity returns only active, loaded objects by default.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return live.OfType<T>().ToArray();
        }
    }

    public class GameObject : Object
    {
        public bool active = true;

        public void SetActive(bool value)
        {
            active = value;
        }
    }

    public class MonoBehaviour : Object
    {
    }

    public class AudioSource : Object
    {
        public float volume = 1f;
    }

    public struct Resolution
    {
        public int width;
        public int height;
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed list of two modes, unlike Unity, which reports the display's supported modes.
        /// </summary>
        public static Resolution[] resolutions =
        {
            new Resolution { width = 1280, height = 720 },
            new Resolution { width = 1920, height = 1080 }
        };

        /// <summary>
        /// Only prints the request, unlike Unity, which changes the screen mode.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Console.WriteLine($"Screen {width}x{height} fullscreen {fullscreen}");
        }
    }

    public static class Application
    {
        /// <summary>
        /// Prints and returns, unlike a Unity player, which exits.
        /// </summary>
        public static void Quit()
        {
            Console.WriteLine("Quit");
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Prints any index without checking it or loading anything, unlike Unity.
        /// </summary>
        public static void LoadScene(int sceneIndex)
        {
            Console.WriteLine($"Scene {sceneIndex} loaded");
        }
    }
}

namespace UnityEngine.UI
{
}
