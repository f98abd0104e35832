/*
 * Menu button handlers for a scene: start loads build index 1, the options, credits and pre-play
 * buttons show their assigned panels, back hides one open panel, and quit exits. The three panel
 * fields are used directly, so each must be assigned in the Inspector before its button is
 * pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class ScenesBehaviour : MonoBehaviour
{
    public GameObject optionsMenu;
    public GameObject creditsMenu;
    public GameObject prePlayMenu;
    private void Start()
    {
      
    }

    public void OnClickStartGame ()
    {
        SceneManager.LoadScene(1);
    }

    public void OnClickOptions()
    {
        optionsMenu.SetActive(true);
    }

    public void OnClickCredits()
    {
        creditsMenu.SetActive(true);
    }

    public void OnClickPrePlay()
    {
        prePlayMenu.SetActive(true);
    }

    public void OnClickBack()
    {
        // Panels close one per call in the order options, credits, pre-play, so with two open, two
        // presses are needed.
        if (optionsMenu.active)
        {
            optionsMenu.SetActive(false);
            return;
        }

        if (creditsMenu.active)
        {
            creditsMenu.SetActive(false);
            return;
        }

        if (prePlayMenu.active)
        {
            prePlayMenu.SetActive(false);
        }

    }

    public void ResolutionChange()
    {
        // Fixed at 1, so the switch always requests 1280x1024 fullscreen.
        int resolutionMode = 1;
        switch (resolutionMode)
        {
            case 0:
                Screen.SetResolution(1920, 1080, true);
                break;
            case 1:
                Screen.SetResolution(1280, 1024, true);
                break;
            case 2:
                Screen.SetResolution(1920, 1200, true);
                break;

        }
    }

    public void OnClickQuit ()
    {
        Application.Quit();
    }
}
