/*
 * Defines a rare card with a single Ammunition line, whose SetupCard sets only the gun's ammo
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ModsPlus;
using RarityLib.Utils;
using static CardThemeColor;
using static CardInfoStat;

public class Zaopatrzenie : SimpleCard
{
	/// <summary>
	/// Rebuilt on each read; the rarity is looked up by the name string "Rare".
	/// </summary>
	public override CardDetails Details => new CardDetails
	{
		Title = "Zaopatrzenie",
		Description = "Eh, trzymaj towarzyszu, gdyz nie wiesz co cie czeka",
		ModName = "ZALVIRIX",
		Rarity = RarityUtils.GetRarity("Rare"),
		Theme = CardThemeColorType.PoisonGreen,
		Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/ovM8Kj6.jpeg"),
		Stats = new CardInfoStat[]
		{
			new CardInfoStat()
			{
				// The "+3" string mirrors the 3 passed to the ammo setter, so the two must be
				// edited together.
				positive = true,
				stat = "Ammunition",
				amount = "+3",
				simepleAmount = CardInfoStat.SimpleAmount.aLotOf
			}
		}
	};

	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
		// Only the ammo entry is used; the other nine closures are built and then discarded on
		// every call.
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
		// The float 3 goes through the (int) cast in the ammo setter and gives 3; a value such as
		// 3.5 would also give 3.
		setters["ammo"](3);
	}
}
