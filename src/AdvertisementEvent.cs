/*
 * Chooses which ad type to show for one event by weighted random choice, optionally throttled by a
 * skip counter stored in PlayerPrefs. RefreshAdvertisementRandomRangeLimits must run first to set
 * each entry's range and MaximumPercentage.
 */
using UnityEngine;

[System.Serializable]
public class AdvertisementEvent
{
	public string RawName;
	public AdvertisementEventType DefinedName;
	public AdvertisementInfo[] Advertisements;
	public int MaximumPercentage;
	public int SkipCount;
	
	public void RefreshAdvertisementRandomRangeLimits()
	{
		int SumOfRandomRanges = 0;
		// Lays the percentages end to end: weights 30 and 70 give ranges [0,30) and [30,100), so
		// MaximumPercentage becomes 100.
		for(int Index = 0; Index < Advertisements.Length; Index++)
		{
			Advertisements[Index].RandomRangeStart = SumOfRandomRanges;
			Advertisements[Index].RandomRangeEnd = Advertisements[Index].RandomRangeStart + Advertisements[Index].Percentage;
			SumOfRandomRanges = Advertisements[Index].RandomRangeEnd;
		}
		
		MaximumPercentage = Advertisements[Advertisements.Length - 1].RandomRangeEnd;
	}
	
	public AdvertisementType GetRandomAdTypeShownThisTime()
	{
		if(SkipCount!=0)
		{
			string PrefsKeyName = DefinedName + "SkipCount";
			int  SkipCountInt=PlayerPrefs.GetInt(PrefsKeyName);
			SkipCountInt++;
			// With SkipCount 2, the stored counter cycles 1, 2, 0, and an ad is chosen only on the
			// 0 step.
			if(SkipCountInt>SkipCount)
			{
				SkipCountInt=0;
				Debug.Log("Have To Skip Ad "+(SkipCount-SkipCountInt)+" Times");
			}
			PlayerPrefs.SetInt(PrefsKeyName, SkipCountInt);
   
			if(SkipCountInt!=0)
				return AdvertisementType.NONE;	
		}
			
		// The integer Range excludes MaximumPercentage, which matches the half-open ranges checked
		// below.
		int RandomRange = Random.Range(0, MaximumPercentage);
		
		for(int Index = 0; Index < Advertisements.Length; Index++)
		{
			if(RandomRange >= Advertisements[Index].RandomRangeStart && RandomRange < Advertisements[Index].RandomRangeEnd)
			{
				Debug.Log("Random Number Was " + RandomRange + " And Generating Ad " + Advertisements[Index].Type);
				return Advertisements[Index].Type;
			}
		}
		
		return AdvertisementType.NONE;
	}
}
