// Stand-in for the ad service: no ad is shown; an interstitial request is logged and returns.
using UnityEngine;

public class ReklamScript
{
    public static void InsterstitialGoster()
    {
        Debug.Log("ad: interstitial requested");
    }
}
