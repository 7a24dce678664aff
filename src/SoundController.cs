using UnityEngine;

/// <summary>
/// Plays the clips of Resources/Sound on an AudioSource of the object they belong to (its own
/// object when none is given): once when oneShot is set, else looping until stopped. Nothing plays
/// while the "sound" switch is off, and no background music while "music" is off.
/// </summary>
public class SoundController : MonoBehaviour
{
    public static SoundController inst;

    private AudioSource bgSource;

    void Awake()
    {
        inst = this;
    }

    public void PlayAudio(string name, GameObject parent, uint uid = 0, bool oneShot = false)
    {
        if (Global.inst.sound)
        {
            Play(GetSource(parent), name, !oneShot);
        }
    }

    public void StopAndPlay(string name, GameObject parent, uint uid)
    {
        StopAudio(parent);
        if (!string.IsNullOrEmpty(name))
        {
            PlayAudio(name, parent, uid);
        }
    }

    public void StopAudio(GameObject parent)
    {
        AudioSource source = parent ? parent.GetComponent<AudioSource>() : null;
        if (source)
        {
            source.Stop();
        }
    }

    public void PlayBgSound(string name)
    {
        if (Global.inst.music)
        {
            if (!bgSource)
            {
                GameObject bg = new GameObject("BgSound");
                bg.transform.SetParent(transform);
                bgSource = bg.AddComponent<AudioSource>();
            }
            Play(bgSource, name, true);
        }
    }

    public void StopBgSound()
    {
        if (bgSource)
        {
            bgSource.Stop();
        }
    }

    private AudioSource GetSource(GameObject parent)
    {
        GameObject owner = parent ? parent : gameObject;
        AudioSource source = owner.GetComponent<AudioSource>();
        return source ? source : owner.AddComponent<AudioSource>();
    }

    private static void Play(AudioSource source, string name, bool loop)
    {
        AudioClip clip = Resources.Load<AudioClip>("Sound/" + name);
        if (clip != null)
        {
            source.clip = clip;
            source.loop = loop;
            source.Play();
        }
    }
}
