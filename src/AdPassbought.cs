/*
 * Hides the ad-pass offer text and button and shows the purchased text once the saved AdPass value
 * equals 5, checking at start and every frame.
 */
using UnityEngine;

public class AdPassbought : MonoBehaviour
{
    public GameObject Adpasstext;
    public GameObject AdpassButton;
    public GameObject Adpassboughttext;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.GetInt("AdPass", 0) == 5)
        {
            Adpasstext.SetActive(false);
            AdpassButton.SetActive(false);
            Adpassboughttext.SetActive(true);
        }

    }
    void Update()
    {
        // Polling lets a value saved during play update the menu without a reload.
        if (PlayerPrefs.GetInt("AdPass", 0) == 5)
        {
            Adpasstext.SetActive(false);
            AdpassButton.SetActive(false);
            Adpassboughttext.SetActive(true);
        }
    }
}
