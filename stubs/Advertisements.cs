// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements), an ad service: no ad is fetched or
// played. The outcome of the next ad is a setting of the host's; by default one is ready and
// watched to the end.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        // Set by the host: what the next ad ends with, or null when none is ready.
        public static ShowResult? nextResult = ShowResult.Finished;

        public static bool IsReady(string placementId = null)
        {
            return nextResult != null;
        }

        public static void Show(string placementId = null, ShowOptions showOptions = null)
        {
            Debug.Log("[ad] " + (placementId ?? "default placement") + ": " + nextResult);
            showOptions?.resultCallback?.Invoke(nextResult.Value);
        }
    }
}
