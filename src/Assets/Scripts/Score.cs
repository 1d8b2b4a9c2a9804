/*
 * Each frame copies the static points and collision count into their text fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public static int points;
    public Transform player;
    public Text txt;
    public Text collcount;

    void Update()
    {
        txt.text= points.ToString();
         collcount.text= script.count.ToString();
    }
}
