/*
 * Captures console output to match the example's whole printed sequence, with the random draw left
 * as \d+. It also checks an event's range total and skipping directly.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
	[Fact]
	public void ExamplePrintsEachJob()
	{
		var Output = new StringWriter();
		Console.SetOut(Output);
		Program.Main();
		Assert.Matches(@"^Loaded level Level1\nCamera at x 0, z 22\nGameOver\nRandom Number Was \d+ And Generating Ad UNITY\nShowing Unity ad video\n" +
			@"Game failed screen shown: True\nShowing Unity ad rewardedVideo\nLoaded level Level1\nLoaded level MainMenu\n$", Output.ToString());
	}

	[Fact]
	public void AdvertisementEventLaysRangesAndSkips()
	{
		// Shares 30 and 70 with SkipCount 1: the first pick is expected to be NONE, the second
		// UNITY.
		var FailEvent = new AdvertisementEvent { DefinedName = AdvertisementEventType.GAME_FAIL, SkipCount = 1, Advertisements = new[] {
			new AdvertisementInfo { Type = AdvertisementType.UNITY, Percentage = 30 }, new AdvertisementInfo { Type = AdvertisementType.UNITY, Percentage = 70 } } };
		FailEvent.RefreshAdvertisementRandomRangeLimits();
		// 30 plus 70 gives 100.
		Assert.Equal(100, FailEvent.MaximumPercentage);
		Assert.Equal(AdvertisementType.NONE, FailEvent.GetRandomAdTypeShownThisTime());
		Assert.Equal(AdvertisementType.UNITY, FailEvent.GetRandomAdTypeShownThisTime());
	}
}
