/*
 * Defines a card whose Details supply the title, description, rarity, colour theme, art and seven
 * stat lines, and whose SetupCard writes matching values onto the gun and stat modifier components
 * it receives. The stat lines are plain strings, so they stay in step with the numbers in
 * SetupCard only when both are edited together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ModsPlus;
using RarityLib.Utils;
using static CardThemeColor;
using static CardInfoStat;

public class UMBRANIUM : SimpleCard
{
	/// <summary>
	/// Expression-bodied, so every read builds a new CardDetails and calls GetRarity and
	/// GetArtFromUrl again; the rarity is looked up by the name string "Scarce".
	/// </summary>
	public override CardDetails Details => new CardDetails
	{
		Title = "U M B R A N I U M",
		Description = "Ų̸̛̛͕̪̝͕̖̯͉͖̬̳̞̍͑̈́͗̂ͮ̅̔̉̒ͨͩͩ͑̓ͦ͊ͫ̂̓͂̒̅̔̐̃͒̀͊͘̚ M͍̘̠̝͈̯̖̦̝͙ͪ̈́̍ͯ͆̀͊̓͂͂ B̧̢̤̣̪͈͙̯̪͔͓̻̅̋͌ͤ̂́ͮͦͥ͆̋ͥ̚͠ R̷̛͉̞̞̹͚̠ͪ͑͑̏̈̄̓̈́ͥ̓̌̓͜͞ Ä̳ Ņ̷̢̨̜̜̙̫̳͈̮̣͈̥̖̱ͧͩͬ́̈́ͧ̓̏̉ͥ͝͞ I̡̡͚̭͎̽͂ͥ̎͗ͩ̈̈́͌̒͟͢ U̢̯̮̦̩ͧ̍̈ͣ̓̊ͩ_̭͍͚͕̖́͒͘_̶̧͉͓̭̀̓͗ͪ̊̕͟͡ M̛̳̥̰̟̥̎͒̐̽̿̅ͪ͌ W͉̓͂ I̵̴̛̛̮̹̗̦̘͖̤̹͚͎͈̦̥̳̤̱̋̍̈́̃̓̀̾͑ͦ̌̈̎͒ͤͩͭͩ́̄́ͤ̕͞͞ L̢͕̞͓̖͖̥͇͍̱̪͎͙̹̽́̌̔̔͘̕͢ L̛̟͖̟̺̬̮̺̙̩̗̙̞̗̎́̔̔̀ͯ̃ͭ̍ͯ̊ͬ͘͘͘͜ M̷̬̪̠̭̤̤͇̃̌ͥ͂͋ͤͯͤ͋͞ A̸̖͓̟̖ͥͬ K E̷̲̞̒̃̿ͫ͘ Y̷̦͓̳̞̹͚͇̏͗ͬ̊̍̂ͅ Ǫ̶̧̡̻̤̤͕̠̮̞ͨ͐͗̑ͤ̇̎̿̄̾͑ͥͮ̈́̏́͊ͪͥͬͪ͌̋̽̽̽ͣ͢͜͝͡͝͞ͅ Ū̧͈̺̜̯̩̳̹̝̖̪͍̦ͤͤͭͩ͛̉̆̃͘̕͘ Ĥ̞̭̓ͬ_̨̡̛̟͔̪̘̥̟̲̤̠̬̰̼̫̍͗̂̒̓͋̾ͦ͋̀̔̊ͭͩ̓ͩ̓̉̚͟͝ A̤̩͍̟͂ͤ̌ͫͧ̿ͤ̊͘ P̵̶̢̧̰̭̫̻̠̻̟̱̱͈̹̩̻̰ͯ̿͆ͣ̌̾͊̅ͣͬ̎̓ͩͫͤ̍̕͢͢͝͡ͅ Ṕ̷̼̭̲̠̯̻̳̒ͤ̆ Y̡̯̙̱̤͌ͨ́̍ͯ :̸̵̴̛̫̗̼̥͖̮̬̞̬̤̳̠̩͍͊ͣͤ͋̍̀̔ͯ́̈́̾ͮ̐͗̀̓͆̅̌̏́͢͠͝)̴̴̡̧̢̡̤̤͉͙̻̭͉̇͛̑̇̑̓͂̄ͩ͞",
		ModName = "ZALVIRIX",
		Rarity = RarityUtils.GetRarity("Scarce"),
		Theme = CardThemeColorType.DestructiveRed,
		Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/xZxRZ6z.jpeg"),
		Stats = new CardInfoStat[]
		{
			new CardInfoStat()
			{
				// Each entry is display text only: amount is a string and simepleAmount is
				// notAssigned, so nothing checks it against SetupCard; the "+30%" here corresponds
				// to the 1.3 passed to the damage setter.
				positive = true,
				stat = "Damage",
				amount = "+30%",
				simepleAmount = CardInfoStat.SimpleAmount.notAssigned
			},
			new CardInfoStat()
			{
				positive = true,
				stat = "Health",
				amount = "+30%",
				simepleAmount = CardInfoStat.SimpleAmount.notAssigned
			},
			new CardInfoStat()
			{
				positive = true,
				stat = "Reload Time",
				amount = "-40%",
				simepleAmount = CardInfoStat.SimpleAmount.notAssigned
			},
			new CardInfoStat()
			{
				positive = true,
				stat = "Ammunition",
				amount = "+2",
				simepleAmount = CardInfoStat.SimpleAmount.notAssigned
			},
			new CardInfoStat()
			{
				positive = true,
				stat = "Attack Speed",
				amount = "-50%",
				simepleAmount = CardInfoStat.SimpleAmount.notAssigned
			},
			new CardInfoStat()
			{
				positive = true,
				stat = "Bounces",
				amount = "+3",
				simepleAmount = CardInfoStat.SimpleAmount.notAssigned
			},
			new CardInfoStat()
			{
				positive = true,
				stat = "Bullet Speed",
				amount = "+100%",
				simepleAmount = CardInfoStat.SimpleAmount.notAssigned
			}
		}
	};

	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
		// Maps a key to a setter that closes over gun and statModifiers; the table is rebuilt on
		// every call, and only seven of its ten keys are used below. A key not in the table would
		// throw KeyNotFoundException. Integer fields are set through an (int) cast, which
		// truncates, so 2.9 becomes 2; the projectiles setter also clamps, so 0.7 becomes 0 and
		// then 1.
		var setters = new Dictionary<string, Action<float>>
		{
			{ "damage", val => gun.damage = val },
			{ "health", val => statModifiers.health = val },
			{ "reload", val => gun.reloadTime = val },
			{ "ammo", val => gun.ammo = (int)val },
			{ "projectiles", val => gun.numberOfProjectiles = Mathf.Max(1, (int)val) },
			{ "bursts", val => gun.bursts = (int)val },
			{ "timeBetweenBullets", val => gun.timeBetweenBullets = val },
			{ "attackSpeed", val => gun.attackSpeed = val },
			{ "bounces", val => gun.reflects = (int)val },
			{ "bulletSpeed", val => gun.projectileSpeed = val },
		};
		setters["damage"](1.3f);
		setters["health"](1.3f);
		// 0.6 is 1 minus 0.4, the "-40%" shown on the Reload Time line.
		setters["reload"](.6f);
		setters["ammo"](2);
		// 0.5 pairs with the "-50%" Attack Speed line.
		setters["attackSpeed"](0.5f);
		setters["bounces"](3);
		// 2 is double the base, the "+100%" shown for Bullet Speed.
		setters["bulletSpeed"](2f);
	}
}
