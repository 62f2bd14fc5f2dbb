/*
 * Tests GlobalFunction through the static ad, store and Unity classes: banner pixel height per
 * screen, the order in which button calls reach their services in captured console output, and
 * purchase rewards depending on the paid flag.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: its tests share the static stand-ins, so they run one at a time.
public class GlobalFunctionTests {
    /// <summary>
    /// -1 marks no reward yet; the video call rewards 0, so 0 cannot serve.
    /// </summary>
    int reward = -1;
    GlobalFunction.IntEvent onSuccessEvent = new();

    public GlobalFunctionTests() {
        onSuccessEvent.AddListener(buttonID => reward = buttonID);
        // xUnit builds a new instance per test but the handler is static, so paid would otherwise
        // carry over from an earlier test.
        PurchaseInappHandler.mInstance.paid = false;
    }

    [Theory]
    [InlineData(800, 480f, 96f)]
    [InlineData(1920, 480f, 150f)]
    [InlineData(2400, 320f, 180f)]
    [InlineData(600, 0f, 50f)]
    public void BannerHeightIsItsDpHeightInPixels(int height, float dpi, float pixels) {
        // Rows expect 32, 50 or 90 times dpi/160, e.g. 1920 px at 480 dpi gives 50 × 3 = 150; at 0
        // dpi the row expects 50.
        Screen.height = height;
        Screen.dpi = dpi;
        Assert.Equal(pixels, GlobalFunction.GetBannerAdsPixelHeight());
    }

    [Fact]
    public void ButtonsReachTheirServices() {
        var output = new StringWriter();
        Console.SetOut(output);
        GlobalFunction.showAds(true);
        GlobalFunction.showAds(false);
        GlobalFunction.showmyad();
        GlobalFunction.hidemyad();
        GlobalFunction.showIntersitialAds();
        GlobalFunction.videoButtonClicked(onSuccessEvent);
        GlobalFunction.rateButtonClicked();
        GlobalFunction.Map1EditorInitializeLevel();
        Assert.StartsWith("Banner shown\nBanner hidden\nOwn ad shown\nOwn ad hidden\nInterstitial shown\nVideo watched\nOpened https://", output.ToString());
        Assert.Equal(0, reward);
        Assert.True(File.Exists(GlobalFunction.screenShotPath));
    }

    [Fact]
    public void PurchaseRewardsItsButtonOnlyWhenPaid() {
        GlobalFunction.purchase(3, onSuccessEvent);
        Assert.Equal(-1, reward);
        PurchaseInappHandler.mInstance.paid = true;
        GlobalFunction.purchase(3, onSuccessEvent);
        Assert.Equal(3, reward);
    }
}
