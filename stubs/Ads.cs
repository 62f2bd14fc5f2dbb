// Stand-ins for the ad and billing services: each prints what it shows; the store answers unpaid.
using System;

public class ShowAdmob {
    public static ShowAdmob Instance = new();

    public void showBanner() { Console.WriteLine("Banner shown"); }
    public void hideBanner() { Console.WriteLine("Banner hidden"); }
    public void ShowInterstitial() { Console.WriteLine("Interstitial shown"); }
}

public class PELSAREXGlobal {
    public static PELSAREXGlobal Instance = new();

    public void callshowmyad() { Console.WriteLine("Own ad shown"); }
    public void callhidemyad() { Console.WriteLine("Own ad hidden"); }
}

public class AdManager {
    public static AdManager Instance = new();

    public void ShowAd(GlobalFunction.IntEvent onSuccessEvent, string placement) {
        Console.WriteLine("Video watched");
        onSuccessEvent.Invoke(0);
    }
}

public class PurchaseInappHandler {
    public static PurchaseInappHandler mInstance = new();
    public bool paid; //only a test sets this

    public void Purchase(GlobalFunction.IntEvent onSuccessEvent, int buttonID) {
        Console.WriteLine("Purchase of button " + buttonID + (paid ? " paid" : " not paid"));
        if (paid)
            onSuccessEvent.Invoke(buttonID);
    }
}
