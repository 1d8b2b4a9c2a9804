using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Plays the AudioSource on the same object. It is set in Start, so playred only works after Start
/// has run.
/// </summary>
public class Audio : MonoBehaviour
{
    public static AudioSource red;
    // Start is called before the first frame update
    void Start()
    {
       red = GetComponent<AudioSource>();
    }
   public void playred()
   {
       red.Play();
   }
}
