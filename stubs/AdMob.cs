// Stand-in for Prime31's AdMob plugin, with no network: a request makes an interstitial ready.
using System;

namespace Prime31
{
    public static class AdMob
    {
        static bool ready;

        public static void requestInterstitial(string unitId, string otherUnitId)
        {
            ready = true;
        }

        public static bool isInterstitialReady()
        {
            return ready;
        }

        public static void displayInterstitial()
        {
            Console.WriteLine("interstitial shown");
            ready = false;
        }
    }
}
