using TMPro;
using UnityEngine;

/// <summary>
/// The Valentine's Day layout of the promotion pop-up.
/// </summary>
public class ValentinesPromoOfferLayout : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI m_percentText;

    public void Init(SeasonalPromoOffer a_offer)
    {
        m_percentText.text = a_offer.data.m_percentAmount;
    }
}
