/*
 * Awake copies the inspector's events into a static field and lays out their random ranges, so it
 * must run before either static method. A fail shows the "video" ad only when the GAME_FAIL pick
 * is UNITY, and a finished rewarded ad reloads the current level.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdInitializer : MonoBehaviour
{
	public AdvertisementEvent[] AdvertisementEvents;

	static AdvertisementEvent[] Events;

	void Awake ()
	{
		Events = AdvertisementEvents;
		foreach(AdvertisementEvent Event in Events)
			Event.RefreshAdvertisementRandomRangeLimits();
	}

	public static void ShowGameFaillScreenAdd()
	{
		// Without a GAME_FAIL event, Find returns null and the next line throws.
		AdvertisementEvent FailEvent = System.Array.Find(Events, Event => Event.DefinedName == AdvertisementEventType.GAME_FAIL);
		if(FailEvent.GetRandomAdTypeShownThisTime() == AdvertisementType.UNITY)
			Advertisement.Show("video");
	}

	public static void ShowUnityAdIncentivizedResumeGamePlay()
	{
		Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = Result =>
		{
			if(Result == ShowResult.Finished)
				OBROVIKApplication.LoadLevel(Application.loadedLevelName);
		}});
	}
}
