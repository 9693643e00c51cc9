// Plays the engine's part for one level.
using UnityEngine;

/// <summary>
/// Replays one level by hand: the ad setup, the camera follow, the fall trigger and the back
/// button, with each result printed.
/// </summary>
public class Program
{
	public static void Main()
	{
		// One GAME_FAIL event whose single UNITY ad has a 100 percent share.
		var Ads = new AdInitializer { AdvertisementEvents = new[] { new AdvertisementEvent { DefinedName = AdvertisementEventType.GAME_FAIL,
			Advertisements = new[] { new AdvertisementInfo { Type = AdvertisementType.UNITY, Percentage = 100 } } } } };
		// Runs the private Awake by reflection, which fills AdInitializer's static event list
		// before any fail ad is asked for.
		Ads.SendMessage("Awake");
		OBROVIKApplication.LoadLevel("Level1");

		var Bus = new GameObject { tag = "Player" };
		var NavCamera = new NavigationCameraControl { camHeight = 12, camZth = -8 };
		NavCamera.InitNav(Bus.transform);
		// Moved after InitNav; the test expects the camera at x 0, z 22 after the Update call.
		Bus.transform.position = new Vector3(5, 0, 30);
		NavCamera.SendMessage("Update");
		var CameraPosition = NavCamera.gameObject.transform.position;
		Debug.Log("Camera at x " + CameraPosition.x + ", z " + CameraPosition.z);

		var FallTrigger = new CarFallenDown { GameFailed = new GameObject() };
		FallTrigger.SendMessage("OnTriggerEnter", new Collider { gameObject = new GameObject() });
		// An untagged collider first, then the Player-tagged bus; the test expects one GameOver
		// line.
		FallTrigger.SendMessage("OnTriggerEnter", new Collider { gameObject = Bus });
		Debug.Log("Game failed screen shown: " + FallTrigger.GameFailed.activeSelf);
		FallTrigger.ShowUnityAdForResumeGP();

		new AdsTestSceneHandler().BackButtonPressed();
	}
}
