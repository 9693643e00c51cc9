/// <summary>
/// Names the ad events; GAME_FAIL is the one AdInitializer looks up.
/// </summary>
public enum AdvertisementEventType
{
	GAME_FAIL
}
