/*
 * Counts the static timeleft down once per second and loads scene 3 when it reaches zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Timer : MonoBehaviour
{ 
    /// <summary>
    /// Static, so the value carries across scene loads until a menu resets it.
    /// </summary>
    public static int timeleft = 100;
    public Text counter;
    private bool isactive;
    // Start is called before the first frame update
    void Start()
    {
        counter.text = "00:" + timeleft;
    }

      IEnumerator timer()
    {
        // isactive stops FixedUpdate from starting a second coroutine while one is waiting, so
        // each second gives one tick.
        isactive = true;
        yield return new WaitForSeconds(1f);
        timeleft--;
        counter.text = "00:"+ timeleft;
        isactive = false;

    }



    void FixedUpdate()
    {
        if (isactive == false && timeleft > 0)
        {
            StartCoroutine(timer());
        }
        if(timeleft <= 0)
        {
            Time.timeScale = 0;
            SceneManager.LoadScene(3);
            Time.timeScale = 1;
            
        }
    }
}
