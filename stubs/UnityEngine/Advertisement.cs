// Stand-in for the Unity ad service (not the service itself): no ad is fetched or played. It is
// ready once initialized; each show is printed and counted, so that a run or a test can see it.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool initialized;

        /// <summary>How many ads were shown since the last reset.</summary>
        public static int shows { get; private set; }

        public static void Initialize(string gameId, bool testMode) => initialized = true;

        public static bool IsReady(string placementId) => initialized;

        public static void Show(string placementId)
        {
            shows++;
            Console.WriteLine($"[ad] {placementId} shown");
        }

        internal static void Reset()
        {
            initialized = false;
            shows = 0;
        }
    }
}
