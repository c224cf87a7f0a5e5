/*
 * Defines a card that shows three stat lines, and whose SetupCard writes damage, reload time and
 * attack speed values onto the gun it is given, leaving every other field alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ModsPlus;
using RarityLib.Utils;
using static CardThemeColor;
using static CardInfoStat;

public class Uwazneplanowanie : SimpleCard
{
	/// <summary>
	/// Built anew on each read of Details; the rarity is looked up by the name string "Uncommon".
	/// </summary>
	public override CardDetails Details => new CardDetails
	{
		Title = "Uwazne planowanie",
		Description = "Lepiej patrz co robisz",
		ModName = "ZALVIRIX",
		Rarity = RarityUtils.GetRarity("Uncommon"),
		Theme = CardThemeColorType.FirepowerYellow,
		Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/lgwtooK.png"),
		Stats = new CardInfoStat[]
		{
			new CardInfoStat()
			{
				// Each line here carries a simepleAmount word as well as the amount string; the
				// last line sets positive to false, so it is shown as a downside.
				positive = true,
				stat = "Damage",
				amount = "+100%",
				simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
			},
			new CardInfoStat()
			{
				positive = true,
				stat = "Reload Time",
				amount = "-20%",
				simepleAmount = CardInfoStat.SimpleAmount.lower
			},
			new CardInfoStat()
			{
				positive = false,
				stat = "Attack Speed",
				amount = "+100%",
				simepleAmount = CardInfoStat.SimpleAmount.lower
			}
		}
	};

	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
		// The same ten-key setter table as the other cards; only three of its keys are used below.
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
		// 2 gives the "+100%" damage line; the 0.8 and 2 that follow pair with the "-20%" and
		// "+100%" lines.
		setters["damage"](2f);
		setters["reload"](.8f);
		setters["attackSpeed"](2f);
	}
}
