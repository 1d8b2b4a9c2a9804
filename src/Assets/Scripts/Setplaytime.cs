/*
 * settime shows the typed text and parses it into Timer.timeleft; int.Parse throws on non-numeric
 * input after the label has already changed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Setplaytime : MonoBehaviour
{
    public InputField time;
    public Timer t;
    public void settime()
    {
        t.counter.text = time.text;
        Timer.timeleft = int.Parse(time.text);
    }

    public void letsplay()
    {
        
        SceneManager.LoadScene(1);
    }
}
