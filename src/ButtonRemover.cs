/*
 * Every frame, hides the cart button found by name and the assigned buy panel once AdPass equals
 * 5.
 */
using UnityEngine;

public class ButtonRemover : MonoBehaviour
{
    public GameObject BTCart;
    public GameObject BuyPanel;

    void Start()
    {

        BTCart = GameObject.Find("ButtonCart");
    }
    void Update()
    {
        if (PlayerPrefs.GetInt("AdPass", 0) == 5)

        {
            BTCart.SetActive(false);
            BuyPanel.SetActive(false);
        }
    }
}
