// The start: does the game loader's part for the plug-in, then prints every card it registered.
using System;
using System.Linq;
using System.Reflection;
using BepInEx;
using ModsPlus;
using UnboundLib.Cards;
using UnityEngine;
using ZALVIRIX;

// Reads the name, version and GUID that the plug-in class declares through its BepInPlugin
// attribute.
BepInPluginAttribute plugin = typeof(ZALVIRIXPlugin).GetCustomAttribute<BepInPluginAttribute>();
Console.WriteLine($"Loading {plugin.Name} {plugin.Version} ({plugin.GUID})");

GameObject host = new GameObject("BepInEx_Manager");
// AddComponent calls the plug-in's Awake at once; SendMessage then calls Start, as the game's
// first frame would.
host.AddComponent<ZALVIRIXPlugin>();
host.SendMessage("Start");

foreach (Type type in typeof(ZALVIRIXPlugin).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(CustomCard))))
{
    CardInfo card = CardRegistry.GetCard(type);
    Console.WriteLine($"\n{type.Name}: {card.cardName} ({card.rarity}, {card.colorTheme})\n  {card.cardDescription}");
    foreach (CardInfoStat stat in card.cardStats)
    {
        Console.WriteLine($"  [{(stat.positive ? "+" : "-")}] {stat.stat} {stat.amount}");
    }
    // Lists every Gun and CharacterStatModifiers field left non-zero, which shows what the card's
    // SetupCard wrote. Convert.ToSingle handles both int and float fields.
    object[] written = { card.gameObject.GetComponent<Gun>(), card.gameObject.GetComponent<CharacterStatModifiers>() };
    Console.WriteLine("  sets " + string.Join(", ", written.SelectMany(c => c.GetType().GetFields()
        .Where(f => Convert.ToSingle(f.GetValue(c)) != 0).Select(f => $"{f.Name} {f.GetValue(c)}"))));
}

// Reports whether the registry holds a card for the abstract SimpleCard base itself.
Console.WriteLine($"\n{nameof(SimpleCard)}: " + (CardRegistry.GetCard(typeof(SimpleCard)) == null ? "no card" : "a card"));
