using UnityEngine;

public class AudioManager : MonoBehaviour
{
    AudioSource source;

    void Awake()
    {
        source = gameObject.AddComponent<AudioSource>();
    }

    /// <summary>
    /// Plays the clip once at that volume after that delay; a null clip plays nothing.
    /// </summary>
    public void PlaySound(AudioClip clip, float volume, float delay)
    {
        if (clip == null)
        {
            return;
        }
        source.clip = clip;
        source.volume = volume;
        source.PlayDelayed(delay);
    }
}
