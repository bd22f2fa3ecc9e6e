/*
 * Plays short sound effects through one AudioSource, with one public method per fixed clip. Other
 * scripts reach it through the static Instance that Awake sets, so the last SoundManager to wake
 * is the one used. PlayOneShot lets the clips overlap on that single source instead of cutting one
 * another off.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    public AudioSource audioSource;
    public AudioClip fishAttackClip, defendClip, touchAttackClip, attackFishDeadClip, getGoldClip, blackSwarmClip, clickClip;

    private void Awake()
    {
        Instance = this;
    }

    public void FishAttackSound()
    {
        audioSource.PlayOneShot(fishAttackClip);
    }

    public void DefendSound()
    {
        audioSource.PlayOneShot(defendClip);
    }

    public void TouchAttackSound()
    {
        audioSource.PlayOneShot(touchAttackClip);
    }

    public void AttackFishDeadSound()
    {
        audioSource.PlayOneShot(attackFishDeadClip);
    }

    public void GetGoldSound()
    {
        audioSource.PlayOneShot(getGoldClip);
    }

    public void BlackSwarmSound()
    {
        audioSource.PlayOneShot(blackSwarmClip);
    }

    public void ClickSound()
    {
        audioSource.PlayOneShot(clickClip);
    }
}
