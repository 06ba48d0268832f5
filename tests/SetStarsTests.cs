/*
 * Builds level-select buttons as the example's scene holds them, starts them through
 * SendMessage("Start"), and checks the time text, lit stars and lock state they show for the
 * progress stored in PlayerPrefs. The store is shared, so keys set by one test stay for the next.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// PlayerPrefs is static, so every test that writes it stays in this one class.
public class SetStarsTests
{
	// A level-select button as the example's scene holds it (unlocked, every star active), started.
	private static setStars Tlacitko(int level)
	{
		var tlacitko = Scena.Tlacitko(level);
		tlacitko.gameObject.SendMessage("Start");
		return tlacitko;
	}

	private static bool[] Hvezdy(setStars tlacitko) => tlacitko.hvezdy.Select(h => h.activeSelf).ToArray();

	/// <summary>
	/// Locked means zamek shown, cislovka hidden and the Button disabled; Odemceno checks the
	/// reverse.
	/// </summary>
	private static bool Zamceno(setStars tlacitko) =>
		tlacitko.zamek.activeSelf && !tlacitko.cislovka.activeSelf && !tlacitko.GetComponent<Button>().enabled;

	private static bool Odemceno(setStars tlacitko) =>
		!tlacitko.zamek.activeSelf && tlacitko.cislovka.activeSelf && tlacitko.GetComponent<Button>().enabled;

	[Fact]
	public void Level1_ShowsTimeAndLightsOnlyEarnedStars()
	{
		// 125 seconds is expected as 2 minutes 5 seconds, "2:05", and key "1" holding 2 as the
		// first two stars lit.
		PlayerPrefs.SetInt("cas1", 125);
		PlayerPrefs.SetInt("1", 2);

		var tlacitko = Tlacitko(1);

		Assert.Equal("2:05", tlacitko.text.text);
		Assert.Equal(new[] { true, true, false }, Hvezdy(tlacitko));
	}

	[Fact]
	public void Level_UnlocksFromAnyOtherPreviousTime_AndShows999999AsZero()
	{
		PlayerPrefs.SetInt("cas4", 30);
		PlayerPrefs.SetInt("cas5", 999999);

		var tlacitko = Tlacitko(5);

		Assert.True(Odemceno(tlacitko));
		Assert.Equal("0:00", tlacitko.text.text);
	}

	[Fact]
	public void EveryLevelFrom2To40_ReadsItsOwnLockTimeAndStarKeys()
	{
		for (var level = 2; level <= 40; level++)
		{
			for (var k = 1; k <= 40; k++)
			{
				// Each time is k*60+7, so level 12's own time of 727 is expected as "12:07".
				PlayerPrefs.SetInt("cas" + k, k * 60 + 7);
				PlayerPrefs.SetInt(k.ToString(), 3);
			}
			// A previous time of 999999 is expected to lock the level.
			PlayerPrefs.SetInt("cas" + (level - 1), 999999);
			PlayerPrefs.SetInt(level.ToString(), 1);

			var tlacitko = Tlacitko(level);

			Assert.True(Zamceno(tlacitko), "level " + level);
			Assert.Equal(level + ":07", tlacitko.text.text);
			Assert.Equal(new[] { true, false, false }, Hvezdy(tlacitko));
		}
	}

	[Fact]
	public void LevelOutside1To40_LeavesButtonAsInSceneAndHidesStars()
	{
		PlayerPrefs.SetInt("41", 3);
		// Built without starting, so the scene's text can be set before Start runs.
		var tlacitko = Scena.Tlacitko(41);
		tlacitko.text.text = "scena";

		tlacitko.gameObject.SendMessage("Start");

		Assert.Equal("scena", tlacitko.text.text);
		Assert.True(Odemceno(tlacitko));
		Assert.Equal(new[] { false, false, false }, Hvezdy(tlacitko));
	}
}
