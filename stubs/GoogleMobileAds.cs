// Stand-in for the Google Mobile Ads plug-in: nothing is fetched or drawn; an ad keeps what was asked of it.

namespace GoogleMobileAds.Api
{
	public enum AdSize { SmartBanner }
	public enum AdPosition { Bottom }

	public class AdRequest
	{
		public readonly List<string> TestDevices = new();

		public class Builder : AdRequest
		{
			public Builder AddTestDevice(string deviceId) { TestDevices.Add(deviceId); return this; }
			public AdRequest Build() => this;
		}
	}

	public class Ad(string adUnitId)
	{
		public string AdUnitId => adUnitId;
		public List<string> TestDevices; // null until loaded
		public bool IsDestroyed;
		public void LoadAd(AdRequest request) => TestDevices = request.TestDevices;
		public void Destroy() => IsDestroyed = true;
	}

	public class InterstitialAd(string adUnitId) : Ad(adUnitId);

	public class BannerView(string adUnitId, AdSize size, AdPosition position) : Ad(adUnitId)
	{
		public AdPosition Position => position;
		public bool IsShown;
		public void Show() => IsShown = true;
	}
}
