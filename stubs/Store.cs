// Stand-in for the app store's billing service, which can't be had here: it keeps the store's
// prices and answers every purchase unpaid unless a test's own call sets s_paysForPurchases.
using System;
using System.Collections.Generic;

public static class Store
{
    // Product id to price string.
    public static Dictionary<string, string> s_catalogue = new Dictionary<string, string>();
    public static bool s_paysForPurchases;

    // Hands over a copy of the prices, as the store does once it is connected.
    public static void FetchPrices(Action<Dictionary<string, string>> a_onPrices)
    {
        a_onPrices(new Dictionary<string, string>(s_catalogue));
    }

    public static void Purchase(string a_productID, Action<bool> a_onDone)
    {
        a_onDone(s_paysForPurchases && s_catalogue.ContainsKey(a_productID));
    }
}
