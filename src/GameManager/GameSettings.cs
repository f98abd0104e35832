/*
 * Static helpers apply game-wide settings through Unity: volume on current AudioSources, a
 * fullscreen resolution from the display's supported list, scene loading by build index, and
 * quitting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace GameManager
{
    public class GameSettings
    {
        public static float generalVolume = 1f;


        public static void ChangeVolume(float value)
        {

            // Only sources that exist at call time are changed; ones spawned later keep their own
            // volume.
            AudioSource[] audioSources = Object.FindObjectsOfType<AudioSource>();
            foreach (AudioSource audioSource in audioSources)
            {
                audioSource.volume = value;

            }
        }

        public static void ChangeResolution(int resolutionIndex)
        {
            // The index must lie within Screen.resolutions, or the array lookup throws.
            Resolution resolution = Screen.resolutions[resolutionIndex];
            Screen.SetResolution(resolution.width, resolution.height, true);
        }

        public static void ChangeScene(int sceneIndex)
        {

            SceneManager.LoadScene(sceneIndex);
        }

        public static void CloseGame()
        {
            Application.Quit();
        }

    }
}
