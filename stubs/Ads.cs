// Stand-ins for the ad services: Unity Ads (UnityEngine.Advertisements), Heyzap and StartApp. No ad is
// ever ready, and none finishes, unless a test's own call says so.
using System;
using UnityEngine;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool ready;
		static ShowOptions showing;

		public static bool IsReady() => ready;
		public static bool IsReady(string zone) => ready;

		public static void Show(string zone, ShowOptions options)
		{
			if (!ready) return;
			ready = false;
			showing = options;
			Debug.Log("[unity ads] showing " + (zone ?? "the default ad"));
		}

		/// <summary>For a test's own call only: an ad becomes ready.</summary>
		public static void MakeReadyForTest() => ready = true;

		/// <summary>For a test's own call only: the ad being shown ends with the given result.</summary>
		public static void EndForTest(ShowResult result)
		{
			var options = showing;
			showing = null;
			options?.resultCallback?.Invoke(result);
		}

		internal static void Reset()
		{
			ready = false;
			showing = null;
		}
	}
}

namespace Heyzap
{
	public static class HZIncentivizedAd
	{
		public delegate void AdDisplayListener(string adState, string adTag);

		static AdDisplayListener listener;
		static bool fetched, showing;

		public static void Fetch() => Debug.Log("[heyzap] fetch: no ad");
		public static void SetDisplayListener(AdDisplayListener l) => listener = l;

		public static void Show()
		{
			if (!fetched) { Debug.Log("[heyzap] show: no ad"); return; }
			fetched = false;
			showing = true;
		}

		/// <summary>For a test's own call only: an ad is fetched.</summary>
		public static void FetchForTest() => fetched = true;

		/// <summary>For a test's own call only: the ad being shown ends in the given state.</summary>
		public static void EndForTest(string adState)
		{
			if (!showing) return;
			showing = false;
			listener?.Invoke(adState, "");
		}

		internal static void Reset()
		{
			listener = null;
			fetched = showing = false;
		}
	}
}

// Stand-in for the StartApp ad SDK: it has no ad, so it never takes the back press.
namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void loadAd() => Debug.Log("[startapp] load ad: no ad");
		public static bool onBackPressed(string gameObjectName) => false;
	}
}
