// Stand-in for the banner-ad script (GoogleMobileAdsDemoScript). There is no ad service here: no ad is
// shown; it keeps the banner's state and prints each change.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    public string banner = "none";

    public void RequestBanner() => Set("requested");
    public void showBannerBottom() => Set("shown at the bottom (no ad here)");
    public void destroybannerad() => Set("removed");

    void Set(string state)
    {
        banner = state;
        Engine.Print("banner: " + state);
    }
}
