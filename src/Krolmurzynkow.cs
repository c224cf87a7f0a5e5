/*
 * Defines a damage card with an ammunition cost. Details gives the display data and two stat
 * lines, and SetupCard writes the two matching values through a dictionary of named setters. The
 * stat strings are display only, so changing a number in SetupCard means changing the text too.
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

public class Krolmurzynkow : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
        // Rebuilt on each read of Details.
        CardDetails c = new CardDetails();

        c.Title = "Krol murzynkow";
        c.Description = "Posiadasz moc zjedzenia każdego murzynka w okolicy sam nim się stając. Jesteś również TUFF";
        c.ModName = "ZALVIRIX";
        c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Uncommon");
        c.Theme = CardThemeColorType.DestructiveRed;
        c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/eKcVrrM.png");

        c.Stats = new CardInfoStat[]
        {
            new CardInfoStat()
                {
                    positive = true,
                    stat = "Damage",
                    amount = "+200%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Ammunition",
                    amount = "-2",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }
            };




        return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Only damage and ammo are used here; the ammo setter casts to int, so a fractional value
        // would be truncated.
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



        // 3 is the factor shown as +200% damage, because 3 times the base is 200% more.
        map["damage"].Invoke(3f);
        // -2f casts to -2, the -2 Ammunition line; the negative value is passed on unchanged.
        map["ammo"].Invoke(-2f);
    }
}
