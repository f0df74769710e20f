// The start: plays the engine's part for one scene.
using UnityEngine;
using GunslingerGame;
using GunslingerGame.Types;

var controller = new GameObject { tag = "GameController" };
var ads = controller.AddComponent<AdMobAds>();
var buttonObject = new GameObject();
var button = buttonObject.AddComponent<GSGButtonFunction>();
button.functionName = "RequestBanner";
var rotated = new GameObject();
rotated.AddComponent<GSGForceRotation>().rotation = new Vector3(0, 90, 0);

// The stub engine never calls Start itself, so it is sent by hand; RequireReceiver prints an error
// for any object whose components have no Start.
foreach (var obj in new[] { controller, buttonObject, rotated })
	obj.SendMessage("Start", SendMessageOptions.RequireReceiver);
var ad = AdMobAds.Interstitial;
Console.WriteLine($"Start: interstitial {ad.AdUnitId} loaded for {string.Join(", ", ad.TestDevices)}; rotation {rotated.transform.eulerAngles}");

button.ExecuteButton();
var banner = ads.bannerView;
// A non-null TestDevices shows LoadAd ran, since the stub ad keeps null until it is loaded.
Console.WriteLine($"Press: banner {banner.AdUnitId} loaded {banner.TestDevices != null}, shown {banner.IsShown} at {banner.Position}");

// The stub destroys the object at once and sends OnDestroy, so the next line already sees the
// result.
GameObject.Destroy(controller);
Console.WriteLine($"Destroy: banner destroyed {banner.IsDestroyed}, interstitial destroyed {ad.IsDestroyed}");
