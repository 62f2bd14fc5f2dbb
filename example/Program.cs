// The start: presses each button once, as the game would.
using System;

// Builds a reward event that prints the button ID it gets, then calls the GlobalFunction button
// entries once each, passing that event to the purchase and video calls, and prints the banner
// height and screenshot path.
var onSuccessEvent = new GlobalFunction.IntEvent();
onSuccessEvent.AddListener(buttonID => Console.WriteLine("Reward for button " + buttonID));
GlobalFunction.showAds(true);
GlobalFunction.showAds(false);
GlobalFunction.showmyad();
GlobalFunction.hidemyad();
GlobalFunction.showIntersitialAds();
Console.WriteLine("Banner height: " + GlobalFunction.GetBannerAdsPixelHeight() + " px");
GlobalFunction.purchase(1, onSuccessEvent);
GlobalFunction.videoButtonClicked(onSuccessEvent);
GlobalFunction.rateButtonClicked();
GlobalFunction.moreGameClicked();
GlobalFunction.Map1EditorInitializeLevel();
Console.WriteLine("Screenshot: " + GlobalFunction.screenShotPath);
