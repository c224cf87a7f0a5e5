/*
 * Defines an exotic-rarity card with two stat lines, whose SetupCard raises damage and sets the
 * gun's reflect count through the setter table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ModsPlus;
using RarityLib.Utils;
using static CardThemeColor;
using static CardInfoStat;

public class yahuapproval : SimpleCard
{
	/// <summary>
	/// Each read builds a new CardDetails and makes a fresh GetArtFromUrl call.
	/// </summary>
	public override CardDetails Details => new CardDetails
	{
		Title = "yahu approval",
		Description = "Minusem jest to, ze zostajesz obrzezany",
		ModName = "ZALVIRIX",
		Rarity = RarityUtils.GetRarity("Exotic"),
		Theme = CardThemeColorType.TechWhite,
		Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/3ek1u38.jpeg"),
		Stats = new CardInfoStat[]
		{
			new CardInfoStat()
			{
				// Both entries use SimpleAmount.Some, and their strings match the 1.5 damage and
				// the 2 bounces in SetupCard only because both were written by hand.
				positive = true,
				stat = "Damage",
				amount = "+50%",
				simepleAmount = CardInfoStat.SimpleAmount.Some
			},
			new CardInfoStat()
			{
				positive = true,
				stat = "Bounces",
				amount = "+2",
				simepleAmount = CardInfoStat.SimpleAmount.Some
			}
		}
	};

	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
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
		setters["damage"](1.5f);
		// The bounces key writes gun.reflects after an (int) cast, so 2f becomes 2; a fractional
		// value would be truncated.
		setters["bounces"](2f);
	}
}
