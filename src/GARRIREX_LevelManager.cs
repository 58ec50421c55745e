/*
 * Delays scene changes picked from a menu. Each load method hides the object named loadlevelMenu,
 * stores a build index and arms a countdown. FixedUpdate then runs checkTime every physics step
 * until the wait runs out, and the stored scene is loaded. The armed flag, remaining time and
 * target index are shared by all of these methods. The URL methods hide the same menu but open an
 * external page at once, without touching the countdown.
 */
using UnityEngine;
using UnityEngine.UI;

public class GARRIREX_LevelManager : MonoBehaviour
{

    /// <summary>
    /// Seconds to wait between choosing a level and loading it; it seeds newTime in Start and again
    /// after each load.
    /// </summary>
    public float levelLoadWaitTime = 2f;

    /// <summary>
    /// Set true by any loadLevel method and cleared when the countdown ends; while false,
    /// FixedUpdate does nothing.
    /// </summary>
    private bool canCheckTime;
    private float newTime;
    /// <summary>
    /// Build index passed to Application.LoadLevel. A later load call before the countdown ends
    /// overwrites it without restarting the timer, so the last choice wins.
    /// </summary>
    private int levelToLoad;

    // Use this for initialization
    void Start ()
    {
       
        print(Application.loadedLevelName);
        // Fill the timer and keep the countdown disarmed until a load method is called.
        newTime = levelLoadWaitTime;
        canCheckTime = false;
      
    }

    /// <summary>
    /// Runs once per physics step, not per frame, so the countdown is paced by the fixed timestep.
    /// </summary>
    void FixedUpdate()
    {
        if (canCheckTime)
        {
            checkTime();
        }
    }

    void checkTime()
    {
       
            // Inside FixedUpdate, Time.deltaTime returns the fixed step, so with a wait of 2 and a
            // 0.02 s step the value drops below zero after about 101 steps.
            newTime -= Time.deltaTime;
            print("Time Until Level Is Loaded: " + newTime);

            if (newTime < 0)
            {
                // Disarm and refill the timer before loading, so the next request starts with a
                // full wait.
                canCheckTime = false;
                newTime = levelLoadWaitTime;
                Application.LoadLevel(levelToLoad);
            }
    }

    void loadMain()
    {
        // GameObject.Find only returns active objects, so once the menu is hidden this check fails
        // and later calls go straight to arming the countdown.
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        // Index 0 is the first scene in the build settings.
        levelToLoad = 0;
        canCheckTime = true;
    }
    void loadLevel1()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 1;
        canCheckTime = true;
    }

    void loadLevel2()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 2;
        canCheckTime = true;
    }

    void loadLevel3()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 3;
        canCheckTime = true;
    }

    void loadLevel4()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 4;
        canCheckTime = true;
    }
    void loadLevel5()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 5;
        canCheckTime = true;
    }
    void loadLevel6()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 6;
        canCheckTime = true;
    }
    void loadLevel7()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 7;
        canCheckTime = true;
    }
    void loadLevel8()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 8;
        canCheckTime = true;
    }
    void loadLevel9()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 9;
        canCheckTime = true;
    }
    void loadLevel10()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 10;
        canCheckTime = true;
    }
    void loadLevel11()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 11;
        canCheckTime = true;
    }
    void loadLevel12()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 12;
        canCheckTime = true;
    }
    void loadLevel13()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 13;
        canCheckTime = true;
    }
    void loadLevel14()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 14;
        canCheckTime = true;
    }
    void loadLevel15()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 15;
        canCheckTime = true;
    }
    void loadLevel16()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 16;
        canCheckTime = true;
    }
    void loadLevel17()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        levelToLoad = 17;
        canCheckTime = true;
    }

    void loadURL()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        // Opens the page at once; unlike the level methods it neither sets levelToLoad nor arms
        // the countdown, so a pending load keeps counting down.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.solveto.atis2");
    }
    void loadURL2()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.Solveto.com");
    }
    void loadURL3()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.solveto.drc");
    }
    void loadURLDonate()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        // Follows the same pattern as the other URL methods: hide the menu, then open the page
        // immediately.
        Application.OpenURL("http://solveto.com/PAYPAL_DONATE/index.html");
    }
    void loadURLfree()
    {
        if (GameObject.Find("loadlevelMenu") != null)
        {
            GameObject.Find("loadlevelMenu").SetActive(false);
        }
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.solveto.atis2free");
    }
}
