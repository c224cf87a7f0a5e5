/*
 * Defines one card whose Details getter assembles its display data and whose SetupCard writes six
 * values into the card's gun and stat modifiers through a dictionary of named setters. The stat
 * lines are plain strings shown to players and have no link to the numbers in SetupCard, so the
 * two must be edited together.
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

public class Dotykcara : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
        // A new CardDetails, including a fresh art request, is built on every read of Details.
        CardDetails c = new CardDetails();

        c.Title = "Dotyk cara";
        c.Description = "Jan Kowal dotyka cie i udziela 1% swojego testosteronu. Nie wiesz czemu, ale gotki coraz bardziej cie pociagaja";
        c.ModName = "ZALVIRIX";
        c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Epic");
        c.Theme = CardThemeColorType.EvilPurple;
        c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/5VqDW0U.png");

        // Six entries shown in array order; the amounts are free text, and each entry's positive
        // flag marks it as a gain or a loss.
        c.Stats = new CardInfoStat[]
        {
            new CardInfoStat()
                {
                    positive = true,
                    stat = "Damage",
                    amount = "+25%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Health",
                    amount = "+50%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Reload Time",
                    amount = "-30%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Ammunition",
                    amount = "+2",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Attack Speed",
                    amount = "-40%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Bounces",
                    amount = "+2",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                }

            };


            

        return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Each key maps to a setter closed over gun or statModifiers. Integer fields truncate
        // toward zero, so 2.9 would become 2, and projectiles is clamped to at least 1. An unknown
        // key throws KeyNotFoundException, and the map is rebuilt on every call.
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


        // 1.25 is the factor the Damage line lists as +25%; 1.5 below likewise matches +50%
        // health.
        map["damage"].Invoke(1.25f);

        map["health"].Invoke(1.5f);

        map["reload"].Invoke(0.7f);

        // Cast to the integer 2, matching the +2 Ammunition line.
        map["ammo"].Invoke(2f);

        // 0.6 is a 40% cut, the -40% Attack Speed line.
        map["attackSpeed"].Invoke(0.6f);

        // Sets reflects to 2, the +2 Bounces line.
        map["bounces"].Invoke(2f);
    }
}
