/*
 * Static helpers that route UI actions to ad, purchase and store services, size the banner ad and
 * capture the editor screenshot. Ad and purchase calls forward to singleton instances and pass an
 * IntEvent callback. Map1EditorInitializeLevel sets screenShotPath, which is shared static state.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Events;

public static class GlobalFunction {

    public static string screenShootName = "screenshotphysicbox.png"; //Screenshot name when share Map1 editor on social
    public static string screenShotPath;
    /// <summary>
    /// A concrete subclass gives Unity a non-generic event type that it can serialize. Callers pass
    /// it so that a successful purchase or video can raise it with an int.
    /// </summary>
    public class IntEvent : UnityEvent<int> {
    }

    static int[] shopCoinPrice = new int[5] {
            1000,
            3500,
            8000,
            13000,
            40000
    };
    public static void showAds(bool show)
    {
        if (show) {
            ShowAdmob.Instance.showBanner();
		}
        else
        {
            ShowAdmob.Instance.hideBanner();
        }
    }


public static void showmyad()
    {PELSAREXGlobal.Instance.callshowmyad();
        
        
    }

    public static void hidemyad()
    {
        PELSAREXGlobal.Instance.callhidemyad();
        
       

    }



    public static float GetBannerAdsPixelHeight() {
        //use for solve banner ads ratio
        float dpi = Screen.dpi > 0 ? Screen.dpi : 160; //0 when Unity cannot tell: take 1 dp = 1 px
        // Height in inches times 160 gives the screen height in dp. For example, 1920 px at 480
        // dpi gives 640, so the banner is 50 dp.
        float ratio = Screen.height / dpi * 160;  //ratio = device's height in inch * 160 (dpi)
        float bannerHeight = 0;
        if (ratio <= 400) {
            bannerHeight = 32; //banner height = 32dp
        }
        else if (ratio <= 720) {
            bannerHeight = 50;  //banner height = 50dp
        }
        else {
            bannerHeight = 90;
        }
        // In the same example, 50 dp times 480/160 gives 150 pixels.
        return bannerHeight * (dpi / 160); //convert back to pixel
    }

    public static void showIntersitialAds() {
        ShowAdmob.Instance.ShowInterstitial();
    }

    public static void purchase(int buttonID,IntEvent onSuccessEvent) {
        // The handler takes the event first and the button ID second, which is the reverse of this
        // method's parameters.
        PurchaseInappHandler.mInstance.Purchase(onSuccessEvent,buttonID);
    }

    public static void videoButtonClicked(IntEvent onSuccessEvent) {
        AdManager.Instance.ShowAd(onSuccessEvent,string.Empty);
    }
    public static void rateButtonClicked() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.dratenex.physicsbox");
    }
    public static void moreGameClicked() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.dratenex.physicstruck");
    }

    public static void clickedShareOnGamePlay() {
    }

    public static void clickedShareOnGamePlay_Map3() {
    }

    public static void Map1EditorInitializeLevel() {
        screenShotPath = Application.persistentDataPath + "/" + screenShootName;
        // Any earlier file is removed first, so the file at this path comes only from the new
        // capture.
        if (File.Exists(screenShotPath))
            File.Delete(screenShotPath);
        ScreenCapture.CaptureScreenshot(screenShootName);
    }

    public static void clickedShareOnMap1Editor(Texture2D screenShoot) {
    }
}
