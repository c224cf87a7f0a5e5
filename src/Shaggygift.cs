/*
 * Defines a card that raises bullet speed and changes reload time. Details supplies the display
 * data and two stat lines, and SetupCard writes the two matching values through a dictionary of
 * named setters. The stat strings are text only and must be updated by hand when SetupCard
 * changes.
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

public class Shaggygift : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
        // A new CardDetails, art request included, on every read.
        CardDetails c = new CardDetails();

        c.Title = "Shaggy gift";
        c.Description = "Shaggy przybyl i ulepszyl ci pistolet. Teraz podziekuj ladnie";
        c.ModName = "ZALVIRIX";
        c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common");
        c.Theme = CardThemeColorType.ColdBlue;
        c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/mflddTO.png");

        // Only the bullet speed entry is marked positive.
        c.Stats = new CardInfoStat[]
        {
            new CardInfoStat()
                {
                    positive = true,
                    stat = "Bullet Speed",
                    amount = "+150%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Reload Time",
                    amount = "+50%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                }
            };




        return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Only bulletSpeed and reload are used; the map is rebuilt on each call.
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



        // 2.5 is the factor behind +150% bullet speed, because 2.5 times the base is 150% more.
        map["bulletSpeed"].Invoke(2.5f);
        // 1.5 is the factor behind the +50% Reload Time line.
        map["reload"].Invoke(1.5f);
    }
}
