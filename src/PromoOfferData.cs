using UnityEngine;

/// <summary>
/// What a promotion pop-up shows of an offer: the pack image and the discount text.
/// </summary>
public class PromoOfferData
{
    public Sprite m_promoSprite;
    public string m_percentAmount;
}
