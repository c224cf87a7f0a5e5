/*
 * Defines a card that trades ammunition and reload time for damage and much faster bullets.
 * Details gives the display data and four stat lines, and SetupCard writes the four matching
 * values through a dictionary of named setters. Because the stat text is separate from the
 * numbers, both have to be changed together.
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

public class NoStressSniper : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
        // A new CardDetails on every read of Details.
        CardDetails c = new CardDetails();

        c.Title = "No Stress Sniper";
        c.Description = "Porucznik SS (No stress sniper) z Agarthy wręcza ci piękną snajperke. Korzystaj mądrze!";
        c.ModName = "ZALVIRIX";
        c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Uncommon");
        c.Theme = CardThemeColorType.ColdBlue;
        c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/Pcp02UP.png");

        // Two gains, then two costs, shown in this order.
        c.Stats = new CardInfoStat[]
        {
            new CardInfoStat()
                {
                    positive = true,
                    stat = "Damage",
                    amount = "+70%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Bullet Speed",
                    amount = "+1000%",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Ammunition",
                    amount = "-2",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Reload Time",
                    amount = "+100%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                }
            };




        return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Ten setters are built but only four are used; integer fields truncate, and a missing key
        // throws KeyNotFoundException.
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




        // 1.7 is the factor shown as +70% damage.
        map["damage"].Invoke(1.7f);

        // 11 times the base speed is 1000% more, the +1000% Bullet Speed line.
        map["bulletSpeed"].Invoke(11f);
        // Cast to -2, the -2 Ammunition line.
        map["ammo"].Invoke(-2f);
        // 2 is the factor behind the +100% Reload Time line, since twice the base is 100% more.
        map["reload"].Invoke(2f);
    }
}
