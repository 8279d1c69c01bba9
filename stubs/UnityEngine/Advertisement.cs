// Stand-in for the Unity Ads SDK: an ad is ready once the SDK is initialised, and showing one writes a line.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool initialized;

        public static void Initialize(string gameId) => initialized = true;

        public static bool IsReady() => initialized;

        public static void Show() => Console.WriteLine("Unity Ads: ad shown");
    }
}
