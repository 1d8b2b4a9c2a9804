/*
 * ExitGame loads scene 0, and newgame zeroes the static score and collision count and sets the
 * timer to 100 before loading scene 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Gameover : MonoBehaviour
{
    public void ExitGame()
    {
        SceneManager.LoadScene(0);
    }

    public void newgame()
    {
        script.count = 0;
        Score.points = 0;
        Timer.timeleft = 100;
        SceneManager.LoadScene(1);
    }
}
