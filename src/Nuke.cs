/*
 * Defines a card with a large damage increase and changed attack speed and reload. Details
 * supplies the display data and three stat lines, and SetupCard writes three values through a
 * dictionary of named setters. The stat text is not derived from the values, so each must be kept
 * in step by hand.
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
public class Nuke : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
        // Rebuilt on every read of Details.
        CardDetails c = new CardDetails();

        c.Title = "Nuke";
        c.Description = "Tomek, karta dla ciebie";
        c.ModName = "ZALVIRIX";
        c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Legendary");
        c.Theme = CardThemeColorType.DefensiveBlue;
        c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/owX6DGc.png");

        // The damage and reload entries are marked positive.
        c.Stats = new CardInfoStat[]
        {
            new CardInfoStat()
                {
                    positive = true,
                    stat = "Damage",
                    amount = "+1000%",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Attack Speed",
                    amount = "+500%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Reload Time",
                    amount = "-50%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                }
            };




        return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Three of the ten setters are used here; looking up an absent key throws.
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



        // 11 is the factor behind +1000% damage, because 11 times the base is 1000% more.
        map["damage"].Invoke(11f);
        // 6 is the factor behind the +500% Attack Speed line.
        map["attackSpeed"].Invoke(6f);

        // 0.5 is the factor behind the -50% Reload Time line.
        map["reload"].Invoke(0.5f);
    }
}
