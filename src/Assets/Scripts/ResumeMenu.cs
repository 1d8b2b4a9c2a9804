/*
 * Switches scenes by build index without resetting static game state, so score and time carry
 * over.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ResumeMenu : MonoBehaviour
{
    public void resume()
    {
        SceneManager.LoadScene(1);
    }

    public void quit()
    {
      SceneManager.LoadScene(0);
    }

    public void pause()
    {
      SceneManager.LoadScene(2);
    }
}
