/*
 * Hides startButton on start and, when ball is called, copies the saved core value into ballUse if
 * it is 1 to 5.
 */
using UnityEngine;

public class use : MonoBehaviour
{

    public GameObject startButton;
    public void Start()
    {
        startButton.active = false;
    }


    public void Update()
    {

    }

    public void ball()
    {
        // Any other core value, such as 0 or 6, leaves ballUse as it was.
        if (PlayerPrefs.GetInt("core") == 1)
            PlayerPrefs.SetInt("ballUse", 1);
        if (PlayerPrefs.GetInt("core") == 2)
            PlayerPrefs.SetInt("ballUse", 2);
        if (PlayerPrefs.GetInt("core") == 3)
            PlayerPrefs.SetInt("ballUse", 3);
        if (PlayerPrefs.GetInt("core") == 4)
            PlayerPrefs.SetInt("ballUse", 4);
        if (PlayerPrefs.GetInt("core") == 5)
            PlayerPrefs.SetInt("ballUse", 5);
    }
}
