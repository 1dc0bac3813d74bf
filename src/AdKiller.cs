/*
 * Removes the scene object named "admob" once the saved AdPass value equals 5, checking when the
 * scene starts and again every frame.
 */
using UnityEngine;

public class AdKiller : MonoBehaviour
{
    public int AdPassBought;
    public GameObject AdsObject;
    void Start()
    {
        AdsObject = GameObject.Find("admob");

        AdPassBought = PlayerPrefs.GetInt("AdPass", 0);

        if (AdPassBought == 5)
        {
            Destroy(AdsObject);
        }

    }
    void Update()
    {
        // Re-reading each frame picks up a value saved later in the session.
        AdPassBought = PlayerPrefs.GetInt("AdPass", 0);

        if (AdPassBought == 5)
        {
            Destroy(AdsObject);
        }
    }
}
