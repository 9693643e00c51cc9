/// <summary>
/// Holds one ad choice with its type, percentage share and random range.
/// </summary>
[System.Serializable]
public class AdvertisementInfo
{
	public AdvertisementType Type;
	public int Percentage;
	public int RandomRangeStart;
	public int RandomRangeEnd;
}
