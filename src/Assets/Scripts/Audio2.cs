using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Same as Audio, but for the green sound. playgreen only works after Start has run.
/// </summary>
public class Audio2 : MonoBehaviour
{
    public static AudioSource green;
    // Start is called before the first frame update
    void Start()
    {
       green = GetComponent<AudioSource>();
    }
   public void playgreen()
   {
       green.Play();
   }
}
