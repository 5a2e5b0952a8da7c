/*
 * Plays the purchase sound through its audio source, and each Awake records that instance in
 * s_Instance; both serialized fields need setting before a purchase plays.
 */
using UnityEngine;

/// <summary>
/// Plays the UI's sounds, reached through s_Instance.
/// </summary>
public class UIAudioManager : MonoBehaviour
{
    public static UIAudioManager s_Instance;

    [SerializeField]
    private AudioSource m_audioSource;

    [SerializeField]
    private AudioClip m_purchaseSound;

    private void Awake()
    {
        s_Instance = this;
    }

    public void PlayGenericSuccessfulPurchaseSound()
    {
        m_audioSource.PlayOneShot(m_purchaseSound);
    }
}
