using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The items the game sells, their store prices once they have arrived, and their purchase.
/// </summary>
public class GameItemsConfig : ScriptableObject
{
    [SerializeField]
    private List<GameItem> m_items;

    private Dictionary<string, string> m_prices = new Dictionary<string, string>();

    public event Action OnIAPProductDataReceived;

    public T GetItem<T>(string a_itemID) where T : GameItem
    {
        return m_items.OfType<T>().FirstOrDefault(a_item => a_item.m_itemID == a_itemID);
    }

    public void RequestIAPProductData()
    {
        Store.FetchPrices(a_prices =>
        {
            m_prices = a_prices;
            OnIAPProductDataReceived?.Invoke();
        });
    }

    /// <summary>
    /// The item's store price, empty until the prices have arrived.
    /// </summary>
    public string GetIAPProductPriceString(GameItem a_item, bool a_option)
    {
        string price;
        return m_prices.TryGetValue(a_item.m_itemID, out price) ? price : "";
    }

    public void PurchaseItem(GameItem a_item, Action<bool> a_onDone, int a_number, bool a_option1, bool a_option2, bool a_option3, bool a_option4)
    {
        Store.Purchase(a_item.m_itemID, a_onDone);
    }
}
