/*
 * Defines a card that trades damage for a large health increase. Details supplies the display data
 * and two stat lines, and SetupCard writes the two values through a dictionary of named setters;
 * one of them targets statModifiers rather than the gun. The stat text is separate and must be
 * edited along with the numbers.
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

public class Stachail : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
        // Built anew on each read of Details.
        CardDetails c = new CardDetails();

        c.Title = "Stachail";
        c.Description = "Warto?";
        c.ModName = "ZALVIRIX";
        c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Divine");
        c.Theme = CardThemeColorType.TechWhite;
        c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/44OclfH.jpeg");

        // One gain and one cost, in display order.
        c.Stats = new CardInfoStat[]
        {
            new CardInfoStat()
                {
                    positive = true,
                    stat = "Health",
                    amount = "+350%",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Damage",
                    amount = "-40%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                }
            };




        return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The health setter writes into statModifiers; the rest write into gun.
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



        // 4.5 is the factor behind +350% health, because 4.5 times the base is 350% more.
        map["health"].Invoke(4.5f);
        // 0.6 is the factor behind the -40% Damage line.
        map["damage"].Invoke(0.6f);
    }
}
