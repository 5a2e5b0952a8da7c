/*
 * Drives one run of the promotion pop-up in a console. It registers the item's price with the
 * store, builds the managers and the pop-up's widgets, and fills their private serialized fields
 * by reflection. It then opens the offer, fetches prices and presses Buy, printing the widgets'
 * state after each step. GameManager must be added before its Instance is read, and the price is
 * printed both before and after RequestIAPProductData so the change shows.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does Unity's part: builds the scene and the pop-up, opens the offer, lets the prices arrive and
/// presses Buy.
/// </summary>
public static class Program
{
    public static void Main(string[] a_args)
    {
        // Item id, price and percent are required, and a fourth argument is optional.
        if (a_args.Length < 3)
        {
            Console.WriteLine("usage: ITEM_ID PRICE PERCENT [valentine]");
            return;
        }
        // The item id doubles as the product id, so this entry is both the price that later
        // arrives and what lets Store.Purchase succeed.
        Store.s_catalogue[a_args[0]] = a_args[1];
        PromotionalPackOneShotItem item = new PromotionalPackOneShotItem { m_itemID = a_args[0] };

        GameObject scene = new GameObject("Scene");
        // AddComponent runs Awake at once, which sets GameManager.Instance before the next line
        // reads it.
        scene.AddComponent<GameManager>();
        UIManager uiManager = GameManager.Instance.UIManager = scene.AddComponent<UIManager>();
        uiManager.GameItemsConfig = new GameItemsConfig();
        Set(uiManager.GameItemsConfig, "m_items", new List<GameItem> { item });
        uiManager.UIMessageManager = new UIMessageManager();
        uiManager.UIMessageManager.OnMessage += a_message => Console.WriteLine("message: " + a_message);
        UIAudioManager audioManager = scene.AddComponent<UIAudioManager>();
        Set(audioManager, "m_audioSource", scene.AddComponent<AudioSource>());
        Set(audioManager, "m_purchaseSound", new AudioClip { name = "purchase_success" });

        GameObject popUpObject = new GameObject("PromotionPopUp");
        PromotionPopUpDressing popUp = popUpObject.AddComponent<PromotionPopUpDressing>();
        Image image = Set(popUp, "m_promoPackImage", popUpObject.AddComponent<Image>());
        Button buyButton = Set(popUp, "m_buyButton", popUpObject.AddComponent<Button>());
        Text price = Set(popUp, "m_buyButtonText", popUpObject.AddComponent<Text>());
        TextMeshProUGUI percent = Set(popUp, "m_percentText", popUpObject.AddComponent<TextMeshProUGUI>());
        // The blocker starts off, so the final line shows whether Buy turned it on.
        GameObject blocker = Set(popUp, "_purchaseBlocker", new GameObject("PurchaseBlocker"));
        blocker.SetActive(false);
        GameObject layoutObject = new GameObject("ValentinesLayout");
        popUp.valentinesDayOfferLayout = layoutObject.AddComponent<ValentinesPromoOfferLayout>();
        TextMeshProUGUI layoutPercent = Set(popUp.valentinesDayOfferLayout, "m_percentText", layoutObject.AddComponent<TextMeshProUGUI>());

        // Only the exact fourth argument "valentine" picks the seasonal offer; anything else gives
        // a plain PromoOffer.
        PromoOffer offer = a_args.Length > 3 && a_args[3] == "valentine" ? new ValentinesSeasonalPromoOffer() : new PromoOffer();
        offer.item = item;
        offer.data = new PromoOfferData { m_promoSprite = new Sprite { name = a_args[0] }, m_percentAmount = a_args[2] };

        popUp.SetPromoOffer(offer);
        Console.WriteLine("opened: image " + image.sprite.name + ", percent " + percent.text + ", price '" + price.text
            + "', valentine layout " + (layoutObject.activeSelf ? "shows " + layoutPercent.text : "hidden"));
        // Store.FetchPrices calls back synchronously, so OnIAPProductDataReceived has fired before
        // the next print.
        uiManager.GameItemsConfig.RequestIAPProductData();
        Console.WriteLine("prices arrived: price '" + price.text + "'");
        buyButton.onClick.Invoke();
        Console.WriteLine("after Buy: purchase blocker " + (blocker.activeSelf ? "on" : "off"));
    }

    // Sets a private [SerializeField] field by name, as Unity's serializer does.
    private static T Set<T>(object a_target, string a_field, T a_value)
    {
        // The field must be declared on the target's own runtime type, because inherited private
        // fields are not found this way.
        a_target.GetType().GetField(a_field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(a_target, a_value);
        return a_value;
    }
}
