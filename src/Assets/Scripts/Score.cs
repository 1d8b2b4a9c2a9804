using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public static int i;
    public Transform player;
    public Text txt;
    public Text collcount;

    void Update()
    {
        txt.text= i.ToString();
         collcount.text= script.count.ToString();
    }
}
