/*
 * Fills a promotion pop-up with an offer's image, percentage text and price string, and wires its
 * buy button to purchase the offer's pack item. SetPromoOffer must run first, because it caches
 * the offer and its pack item, registers the button listener and the product-data handler, and
 * then lays out the UI. The price refresh handler and the purchase callback both read the cached
 * pack item. OnDestroy removes the product-data subscription.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class PromotionPopUpDressing : PopUpDressing
{
    public ValentinesPromoOfferLayout valentinesDayOfferLayout;

    [SerializeField]
    [Header("Promotion Components")]
    private Image m_promoPackImage;

    [SerializeField]
    private Button m_buyButton;

    [SerializeField]
    private Text m_buyButtonText;

    [SerializeField]
    private TextMeshProUGUI m_percentText;

    [SerializeField]
    private GameObject _purchaseBlocker;

    private PromoOffer _promoOffer;
    private PromotionalPackOneShotItem _packItem;

    public void SetPromoOffer(PromoOffer promoOffer)
    {
        _promoOffer = promoOffer;
        _packItem = GameManager.Instance.UIManager.GameItemsConfig.GetItem<PromotionalPackOneShotItem>(_promoOffer.item.m_itemID);
        // Removing the listener and handler before adding them stops them from stacking when
        // SetPromoOffer is called more than once on the same pop-up.
        m_buyButton.onClick.RemoveListener(OnBuyButtonPressed);
        m_buyButton.onClick.AddListener(OnBuyButtonPressed);
        GameManager.Instance.UIManager.GameItemsConfig.OnIAPProductDataReceived -= RefreshProductPriceStrings;
        GameManager.Instance.UIManager.GameItemsConfig.OnIAPProductDataReceived += RefreshProductPriceStrings;

        SetUI(_promoOffer);
    }

    private void SetUI(PromoOffer offer)
    {
        // The Valentines layout is hidden first and shown again only when the offer is a
        // ValentinesSeasonalPromoOffer and a layout is assigned.
        if (valentinesDayOfferLayout != null)
            valentinesDayOfferLayout.gameObject.SetActive(false);
        SeasonalPromoOffer seasonalPromoOffer = offer as SeasonalPromoOffer;
        if (seasonalPromoOffer != null)
        {
            if (seasonalPromoOffer is ValentinesSeasonalPromoOffer && valentinesDayOfferLayout != null)
            {
                valentinesDayOfferLayout.gameObject.SetActive(true);
                valentinesDayOfferLayout.Init(seasonalPromoOffer);
            }
        }
        m_promoPackImage.sprite = offer.data.m_promoSprite;
        m_percentText.text = offer.data.m_percentAmount;

        PromotionalPackOneShotItem packItem = GameManager.Instance.UIManager.GameItemsConfig.GetItem<PromotionalPackOneShotItem>(offer.item.m_itemID);
        m_buyButtonText.text = GameManager.Instance.UIManager.GameItemsConfig.GetIAPProductPriceString(packItem, false);
    }
    
    /// <summary>
    /// Runs when product data arrives, so the button text catches up once prices are known; it does
    /// nothing before SetPromoOffer has cached a pack item.
    /// </summary>
    private void RefreshProductPriceStrings()
    {
        if (_packItem != null)
        {
            m_buyButtonText.text = GameManager.Instance.UIManager.GameItemsConfig.GetIAPProductPriceString(_packItem, false);
        }
    }

    private void OnDestroy()
    {
        GameManager.Instance.UIManager.GameItemsConfig.OnIAPProductDataReceived -= RefreshProductPriceStrings;
    }

    private void OnBuyButtonPressed()
    {
        // Purchase item
        GameManager.Instance.UIManager.GameItemsConfig.PurchaseItem(_packItem, a_status =>
        {
            // On a failed purchase the callback returns early, so the blocker stays off and the
            // button remains usable.
            if (!a_status)
                return;

            UIAudioManager.s_Instance.PlayGenericSuccessfulPurchaseSound();
            GameManager.Instance.UIManager.UIMessageManager.Send(UIMessages.REFRESH_CURRENCY_UI);
            _purchaseBlocker.SetActive(true); // Put a dummy Blocker at the buy button, don't want multiple pack rewards from multiple pack purchases
        }, 1, true, true, false, false);
    }
}
