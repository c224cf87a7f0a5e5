/*
 * Declares the BepInEx plugin that loads into the game process once its required mods are present.
 * Unity calls Awake before Start, so every card class is queued for building first and only
 * afterwards are the assembly's Harmony patches applied. ModId serves both as the plugin
 * identifier and as the Harmony instance id.
 */
using BepInEx;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;
using UnityEngine;
using Photon.Pun;
using UnityEngine.UI;
using System;
using ExitGames.Client.Photon;
using RarityLib.Utils;
using DeckSmithUtil;
using static CardThemeColor;
using ModsPlus;
using ModdingUtils.MonoBehaviours;

namespace ZALVIRIX
{
    // These are the mods required for our mod to work
    [BepInDependency("com.willis.rounds.unbound")]
    [BepInDependency("com.willis.rounds.modsplus")]
    [BepInDependency("root.rarity.lib")]
    // Declares our mod to Bepin
    [BepInPlugin(ModId, ModName, ModVersion)]
    // The game our mod is associated with
    [BepInProcess("Rounds.exe")]
    public class ZALVIRIXPlugin : BaseUnityPlugin
    {
        private void Awake()
        {
            // Each call builds one card with hidden left false, so no card here goes to the
            // hidden-card list; a class registered twice would fail when its CardInfo is stored.
            CardRegistry.RegisterCard<Nuke>();
            CardRegistry.RegisterCard<Szczyglak>();
            CardRegistry.RegisterCard<KacpernaPKS>();
            CardRegistry.RegisterCard<Uwazneplanowanie>();
            CardRegistry.RegisterCard<Shaggygift>();
            CardRegistry.RegisterCard<Dotykcara>();
            CardRegistry.RegisterCard<yahuapproval>();
            CardRegistry.RegisterCard<Kartakszysiowa>();
            CardRegistry.RegisterCard<Stachail>();
            CardRegistry.RegisterCard<Zaopatrzenie>();
            CardRegistry.RegisterCard<MocFranczyslawa>();
            CardRegistry.RegisterCard<UMBRANIUM>();
            CardRegistry.RegisterCard<Krolmurzynkow>();
            CardRegistry.RegisterCard<NoStressSniper>();
        }

        void Start()
        {
            // PatchAll applies every Harmony-annotated patch class in this assembly under the
            // ModId owner.
            new Harmony(ModId).PatchAll();
        }


        // Mod ID
        private const string ModId = "com.example.rounds.mod";

        // Mod Name
        private const string ModName = "ZALVIRIX";

        // Modname for compatablity servies
        private const string CompatabilityModName = "ZALVIRIX";

        // Mod Version, This should match the version in the Thunderstore manifest.json file
        private const string ModVersion = "4.2.0";

    }
}
