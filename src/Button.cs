/*
 * Toggles a clickable sprite between two images and stores its on/off state as 0 or 1 under the
 * "ackapa" PlayerPrefs key. It starts off, and Escape quits the application.
 */
using UnityEngine;

[System.Serializable]
public class Button : MonoBehaviour
{
    public Sprite buttonKapali;
    public Sprite buttonAcik;
    public int ackapa;

    void Start()
    {
        ackapa = 0;

        GetComponent<SpriteRenderer>().sprite = buttonKapali;
        // PlayerPrefs keeps values between sessions, so this reset stops a 1 saved in an earlier
        // run from carrying over.
        PlayerPrefs.SetFloat("ackapa", 0);
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
            Application.Quit();
    }

    void OnMouseDown()
    {
        if (ackapa == 0)
        {
            GetComponent<SpriteRenderer>().sprite = buttonAcik;

            ackapa = 1;
            PlayerPrefs.SetFloat("ackapa", 1);
        }
        else
        {
            GetComponent<SpriteRenderer>().sprite = buttonKapali;

            ackapa = 0;
            PlayerPrefs.SetFloat("ackapa", 0);
        }
    }
}
