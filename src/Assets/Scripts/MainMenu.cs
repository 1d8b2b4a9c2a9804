/*
 * Menu handlers: Start seeds the saved volume (default 1) into the slider, and playgame resets
 * static game state before loading scene 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{
    public Slider volumeslider;
    public int oldtime = Timer.timeleft; 

    public void Start()
    {
        if(!PlayerPrefs.HasKey("volume"))
        {
            PlayerPrefs.SetFloat("volume", 1);
            Load();
        }

        else
        {
            Load();
        }

    }

    /// <summary>
    /// Score, collision count and timer keep their static values from the last run.
    /// </summary>
    public void Continue()
    {
        SceneManager.LoadScene(1);
    }

    public void playgame()
    {
        script.count = 0;
        Score.points = 0;
        Timer.timeleft = 100;
        SceneManager.LoadScene(1);
    } 
    
     void Load()
    {
       
            volumeslider.value = PlayerPrefs.GetFloat("volume");

    }
     public void Save()
    {
       
            // Needs Audio and Audio2 to have run Start first, since their static sources are only
            // set there.
            Audio.red.volume = volumeslider.value;
            Audio2.green.volume = volumeslider.value;
            PlayerPrefs.SetFloat("volume",volumeslider.value);
    }
    public void quitgame()
    {
        Application.Quit();
    }
     

}
