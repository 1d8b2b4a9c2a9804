using UnityEngine;

public class Collision_audio_play : MonoBehaviour
{
    public AudioSource ads;

    // Start is called before the first frame update
    void Start()
    {
        // Replaces any source set in the Inspector with the one on this object.
        ads = GetComponent<AudioSource>();
    }

    public void play()
    {
        ads.Play();
    }
}
