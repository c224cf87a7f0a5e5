/*
 * Defines a card that cuts damage but adds many bursts and a lot of ammunition. Details gives the
 * display data and four stat lines, and SetupCard writes four values through a dictionary of named
 * setters. The stat text is separate from the numbers and has to be updated alongside them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ModsPlus;
using HarmonyLib;
using UnityEngine;
using RarityLib.Utils;
using DeckSmithUtil;
using static CardThemeColor;
using UnboundLib.Cards;
using ModdingUtils.MonoBehaviours;

public class Kartakszysiowa : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
        // A new CardDetails is created on every read of Details.
        CardDetails c = new CardDetails();

        c.Title = "Karta bartkowa";
        c.Description = "Zostajesz gejem i szczasz na ludzi. Hurra?";
        c.ModName = "ZALVIRIX";
        c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Exotic");
        c.Theme = CardThemeColorType.FirepowerYellow;
        c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/Ru7A1s8.jpeg");

        // Four entries in display order; only the damage entry is marked as a drawback.
        c.Stats = new CardInfoStat[]
        {
            new CardInfoStat()
                {
                    positive = false,
                    stat = "Damage",
                    amount = "-70%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Time Between Bullets",
                    amount = "+0.1 seconds",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Bursts",
                    amount = "+18",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Ammunition",
                    amount = "+15",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                }


            };
        return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Setters for integer fields truncate the float, so 18f becomes 18 bursts and 15f becomes
        // 15 ammo.
        Dictionary<string, Action<float>> map = new Dictionary<string, Action<float>>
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

        // 0.3 is the -70% Damage line.
        map["damage"].Invoke(0.3f);
        // Written as is with no cast; this is the value behind the +0.1 seconds line.
        map["timeBetweenBullets"].Invoke(0.1f);

        // bursts becomes the integer 18, the +18 line.
        map["bursts"].Invoke(18f);

        // ammo becomes 15, the +15 Ammunition line.
        map["ammo"].Invoke(15f);
    }
}
