/// <summary>
/// Ad kinds to pick from; the fail ad is shown only when the pick is UNITY.
/// </summary>
public enum AdvertisementType
{
	NONE,
	UNITY
}
