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
        SceneManager.LoadScene(1);
    }
}
