/*
 * Checks the rating popup and the install label by building objects by hand and reaching private
 * members through reflection. No player sends lifecycle messages here, so each test calls the
 * methods itself. The shared profile and PlayerPrefs are static, so their state carries over
 * between tests in the same process.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void RatePopupShowsOnEleventhCallOnly()
    {
        var rate = new RateController { _PopupRate = new GameObject() };
        // Running calls 1 to 13 shows that only call 11 turns the popup on, and that calls 12 and
        // 13 leave it hidden.
        for (int call = 1; call <= 13; call++)
        {
            rate.Rate();
            Assert.Equal(call == 11, rate._PopupRate.activeSelf);
        }
    }

    [Fact]
    public void RateButtonHidesPopupAndGivesCoins()
    {
        var rate = new RateController { _PopupRate = new GameObject() };
        var player = GameProfile.SharedInstance.Player;
        // Coins are read first because other tests may already have changed the shared player, so
        // the check is a gain of exactly 2000.
        int coins = player.coins;
        rate.ShowPopup();
        rate.btnRateClick();
        Assert.False(rate._PopupRate.activeSelf);
        Assert.Equal(coins + 2000, player.coins);
    }

    [Fact]
    public void LabelOffersInstallUntilInstalled()
    {
        var flags = BindingFlags.NonPublic | BindingFlags.Instance;
        var script = new SetTextForUILabel();
        var label = new UILabel();
        typeof(SetTextForUILabel).GetField("lb", flags).SetValue(script, label);
        var onEnable = typeof(SetTextForUILabel).GetMethod("OnEnable", flags);
        onEnable.Invoke(script, null);
        Assert.Equal("\nInstall this app to\nget 10.000 coin", label.text);
        script.SetText("Hello");
        Assert.Equal("Hello", label.text);
        // This key stays set in the static prefs for any test that runs after this one.
        PlayerPrefs.SetInt("installGame", 1);
        onEnable.Invoke(script, null);
        Assert.Equal("More Games", label.text);
    }
}
