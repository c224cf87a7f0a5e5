/*
 * Defines a card with a damage boost, an ammunition cost and an attack-speed change. Details
 * supplies the display data and three stat lines, and SetupCard writes three values through a
 * dictionary of named setters. The stat lines are text only and do not follow the numbers
 * automatically.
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

public class MocFranczyslawa : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
        // Created fresh on each read, including the art request.
        CardDetails c = new CardDetails();

        c.Title = "Moc Franczyslawa";
        c.Description = "I tym razem nawet bez poisona!";
        c.ModName = "ZALVIRIX";
        c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common");
        c.Theme = CardThemeColorType.ColdBlue;
        c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/MUE1n4P.jpeg");

        // Entry order here is the display order; only the ammunition entry is marked negative.
        c.Stats = new CardInfoStat[]
        {
            new CardInfoStat()
                {
                    positive = true,
                    stat = "Damage",
                    amount = "+80%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Ammunition",
                    amount = "-1",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Attack Speed",
                    amount = "-30%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                }

            };




        return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Integer setters truncate toward zero, and projectiles never drops below 1; a key that is
        // not in the map throws.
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



        // 1.8 is the factor shown as +80% damage.
        map["damage"].Invoke(1.8f);

        // -1f becomes the integer -1, the -1 Ammunition line.
        map["ammo"].Invoke(-1f);
        // attackSpeed is set to 0.7, a 30% cut from 1.
        map["attackSpeed"].Invoke(0.7f);
    }
}
