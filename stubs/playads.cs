// Stands in for the Android ad plugin: no ad network here, so an interstitial is loaded as soon as
// it is asked for, and showing it writes a line.
namespace com.example.googleplayplugin
{
	public class playads
	{
		string unitId;
		public void playintads(string id) { unitId = id; System.Console.WriteLine("interstitial requested for " + id); }
		public bool isInterstitialLoaded() => unitId != null;
		public void displayInterstitial() => System.Console.WriteLine("interstitial shown");
	}
}
