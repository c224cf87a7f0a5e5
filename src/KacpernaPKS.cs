/*
 * Defines a card that trades slower reloads and lower damage for bounces. Details supplies the
 * display data and three stat lines, and SetupCard writes the matching three values through a
 * table of named setters. The stat strings are display only, so they must be kept in step with
 * SetupCard by hand.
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

public class KacpernaPKS : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
        // Built anew on each read of Details, art lookup included.
        CardDetails c = new CardDetails();

        c.Title = "Marek na PKS";
        c.Description = "Fajerwerki edycja pojebana odbijana";
        c.ModName = "ZALVIRIX";
        c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Legendary");
        c.Theme = CardThemeColorType.DestructiveRed;
        c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/TpmIhX3.png");

        // Two of the three entries have positive set to false, marking them as drawbacks.
        c.Stats = new CardInfoStat[]
        {
            new CardInfoStat()
                {
                    positive = true,
                    stat = "Bounces",
                    amount = "+10",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Reload Time",
                    amount = "+30%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Damage",
                    amount = "-20%",
                    simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
                }
            };




        return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Only three of the ten setters are used; indexing a key that is not in the map would
        // throw.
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



        // reflects becomes the integer 10, the +10 Bounces line.
        map["bounces"].Invoke(10f);
        // 1.3 on reload is the +30% line, and 0.8 on damage below is the -20% line.
        map["reload"].Invoke(1.3f);
        map["damage"].Invoke(0.8f);
    }
}
