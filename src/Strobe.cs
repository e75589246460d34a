/*
 * Toggles a clickable sprite like a button. While it is on, Update flashes the same "ackapa"
 * PlayerPrefs value between 1 and 0 using a frame counter.
 */
using UnityEngine;

[System.Serializable]
public class Strobe : MonoBehaviour
{
    public Sprite buttonKapali;
    public Sprite buttonAcik;
    public int ackapa;
    private int HareketDelay;

    void Start()
    {
    }

    void Update()
    {
        if (ackapa == 1)
        {
            PlayerPrefs.SetFloat("ackapa", 1);

            // The counter counts frames, not time. Counts 1–30 leave 1 stored, and 31–61 store 0.
            // At 61 the count resets, giving 30 frames on and then 31 off.
            HareketDelay++;
            if (HareketDelay > 30)
            {
                PlayerPrefs.SetFloat("ackapa", 0);

                if (HareketDelay > 60)
                    HareketDelay = 0;
            }
        }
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

            // The counter isn't cleared here, so switching back on resumes mid-cycle.
            ackapa = 0;
            PlayerPrefs.SetFloat("ackapa", 0);
        }
    }
}
