// A plain stand-in for the MoPub ad service, not the service: it reaches no network, and
// RequestForMopubAd only counts the ads asked for, so that a run can show the request was made.
public class AdsManager : SingeltonBase<AdsManager>
{
	public int adsRequested;

	public void RequestForMopubAd ()
	{
		adsRequested++;
	}
}
