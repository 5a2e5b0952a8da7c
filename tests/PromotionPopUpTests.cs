/*
 * Each test calls Program.Main with its arguments and compares the captured console lines. The
 * paid-purchase test also flips the store's static payment flag for its own run.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// Starts the pop-up through Program.Main and reads what it printed. One class, since the tests
/// share the console.
/// </summary>
public class PromotionPopUpTests
{
    /// <summary>
    /// The console is swapped for a buffer and restored in finally, even if Main throws.
    /// </summary>
    private static string[] Run(params string[] a_args)
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            Program.Main(a_args);
        }
        finally
        {
            Console.SetOut(console);
        }
        // RemoveEmptyEntries drops the trailing newline's empty element, so the array holds only
        // printed lines.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void ValentineOfferShowsItsLayoutAndThePriceThatArrives()
    {
        Assert.Equal(new[]
        {
            "opened: image valentine_pack, percent 50% OFF, price '', valentine layout shows 50% OFF",
            "prices arrived: price '$4.99'",
            "after Buy: purchase blocker off"
        }, Run("valentine_pack", "$4.99", "50% OFF", "valentine"));
    }

    [Fact]
    public void OtherOfferHidesTheLayoutAndAnUnpaidPurchaseLeavesTheBlockerOff()
    {
        Assert.Equal(new[]
        {
            "opened: image gold_pack, percent 20% OFF, price '', valentine layout hidden",
            "prices arrived: price '$1.99'",
            "after Buy: purchase blocker off"
        }, Run("gold_pack", "$1.99", "20% OFF"));
    }

    [Fact]
    public void PaidPurchasePlaysTheSoundRefreshesCurrencyAndTurnsTheBlockerOn()
    {
        // s_paysForPurchases is static, so it is reset in finally to keep the other tests'
        // purchases unpaid.
        Store.s_paysForPurchases = true;
        string[] output;
        try
        {
            output = Run("gold_pack", "$1.99", "20% OFF");
        }
        finally
        {
            Store.s_paysForPurchases = false;
        }
        // Skipping the opening and price lines leaves the sound and currency message printed
        // before the blocker line.
        Assert.Equal(new[] { "sound: purchase_success", "message: REFRESH_CURRENCY_UI", "after Buy: purchase blocker on" }, output[2..]);
    }
}
