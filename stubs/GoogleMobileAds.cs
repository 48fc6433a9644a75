// A plain stand-in for the Google Mobile Ads plug-in: there is no ad network here.
namespace GoogleMobileAds.Api {
	public class InterstitialAd {
		string adUnitId;
		bool loaded;
		public event EventHandler AdLoaded, AdClosed;

		public InterstitialAd (string adUnitId) {
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request) {
			Task.Delay (300).ContinueWith (task => {
				loaded = true;
				AdLoaded?.Invoke (this, EventArgs.Empty);
			});
		}

		public bool IsLoaded () {
			return loaded;
		}

		public void Show () {
			Console.WriteLine ("Interstitial ad shown: " + adUnitId);
			// Closes itself after 300 ms, while a real interstitial raises AdClosed only when the
			// user dismisses it.
			Task.Delay (300).ContinueWith (task => AdClosed?.Invoke (this, EventArgs.Empty));
		}

		public void Destroy () {
			loaded = false;
		}
	}

	public class AdRequest {
		public class Builder {
			public Builder AddTestDevice (string deviceId) {
				Console.WriteLine ("Test device: " + deviceId);
				return this;
			}

			public AdRequest Build () {
				return new AdRequest ();
			}
		}
	}
}
