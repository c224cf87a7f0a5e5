/*
 * Defines a health card with a single stat. Details supplies the display data and one stat line,
 * and SetupCard writes the one matching value into statModifiers through a dictionary of named
 * setters. The stat text does not follow the value, so both need changing together.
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

public class Szczyglak : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
        // A new CardDetails is made on each read, art request included.
        CardDetails c = new CardDetails();

        c.Title = "Grabowiak";
        c.Description = "Co za tluscioch pierdolony";
        c.ModName = "ZALVIRIX";
        c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common");
        c.Theme = CardThemeColorType.MagicPink;
        c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/UUjqJrJ.png");

        // The only entry, marked as a gain.
        c.Stats = new CardInfoStat[]
        {
            new CardInfoStat()
                {
                    positive = true,
                    stat = "Health",
                    amount = "+100%",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                }
            };




        return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Nine of the ten setters go unused here; a missing key would throw on lookup.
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



        // 2 is the factor behind the +100% Health line, since twice the base is 100% more.
        map["health"].Invoke(2f);
    }
}
