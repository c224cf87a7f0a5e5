/*
 * Checks the plug-in's cards against the registry it fills. The fixture loads the plug-in once:
 * AddComponent runs Awake at once, then SendMessage runs Start. Every test then looks cards up by
 * class in the static CardRegistry. One test checks that all cards were registered and none is
 * hidden. Another compares each card's title, rarity, theme, stat lines and the Gun and health
 * values its SetupCard wrote. The last two check how the registry treats repeated, unregistered
 * and hidden classes.
 */
using System;
using System.Globalization;
using System.Linq;
using ModdingUtils.Utils;
using ModsPlus;
using RarityLib.Utils;
using UnityEngine;
using Xunit;
using ZALVIRIX;
using static CardThemeColor;

// Loads the plug-in once for all tests, as the example does: the registry is static and stores each
// card class only once.
public sealed class PluginFixture
{
    /// <summary>
    /// Null when Start threw nothing; the first test asserts on it.
    /// </summary>
    public readonly Exception StartError;

    public PluginFixture()
    {
        GameObject host = new GameObject();
        host.AddComponent<ZALVIRIXPlugin>();
        // Record.Exception returns the exception rather than throwing it, so the fixture is still
        // built and the other tests still run when Start fails.
        StartError = Record.Exception(() => host.SendMessage("Start"));
    }
}

public class PluginTests : IClassFixture<PluginFixture>
{
    /// <summary>
    /// Never passed to RegisterCard, so both lookups for it must give null.
    /// </summary>
    private class NeverRegistered : SimpleCard
    {
        public override CardDetails Details => new CardDetails();
    }

    /// <summary>
    /// Registered only by the hidden-card test; its Title shows that the stored card was built from
    /// these details.
    /// </summary>
    private class HiddenCard : SimpleCard
    {
        public override CardDetails Details => new CardDetails { Title = "Hidden" };
    }

    private readonly PluginFixture plugin;

    public PluginTests(PluginFixture plugin)
    {
        this.plugin = plugin;
    }

    [Fact]
    public void Awake_registers_every_card_unhidden_and_Start_patches_without_error()
    {
        Type[] cardTypes = typeof(ZALVIRIXPlugin).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(SimpleCard))).ToArray();
        // Only the plug-in's assembly is searched, so the two nested test cards are not among the
        // 14.
        Assert.Equal(14, cardTypes.Length);
        Assert.All(cardTypes, t => Assert.NotNull(CardRegistry.GetCard(t)));
        Assert.All(cardTypes, t => Assert.DoesNotContain(CardRegistry.GetCard(t), Cards.instance.hiddenCards));
        Assert.Null(plugin.StartError);
    }

    [Theory]
    [InlineData(typeof(Nuke), "Nuke", "Legendary", CardThemeColorType.DefensiveBlue, 3, "damage=11 reloadTime=0.5 attackSpeed=6")]
    [InlineData(typeof(Szczyglak), "Grabowiak", "Common", CardThemeColorType.MagicPink, 1, "health=2")]
    [InlineData(typeof(KacpernaPKS), "Marek na PKS", "Legendary", CardThemeColorType.DestructiveRed, 3, "damage=0.8 reloadTime=1.3 reflects=10")]
    [InlineData(typeof(Uwazneplanowanie), "Uwazne planowanie", "Uncommon", CardThemeColorType.FirepowerYellow, 3, "damage=2 reloadTime=0.8 attackSpeed=2")]
    [InlineData(typeof(Shaggygift), "Shaggy gift", "Common", CardThemeColorType.ColdBlue, 2, "reloadTime=1.5 projectileSpeed=2.5")]
    [InlineData(typeof(Dotykcara), "Dotyk cara", "Epic", CardThemeColorType.EvilPurple, 6, "damage=1.25 reloadTime=0.7 ammo=2 attackSpeed=0.6 reflects=2 health=1.5")]
    [InlineData(typeof(yahuapproval), "yahu approval", "Exotic", CardThemeColorType.TechWhite, 2, "damage=1.5 reflects=2")]
    [InlineData(typeof(Kartakszysiowa), "Karta bartkowa", "Exotic", CardThemeColorType.FirepowerYellow, 4, "damage=0.3 ammo=15 bursts=18 timeBetweenBullets=0.1")]
    [InlineData(typeof(Stachail), "Stachail", "Divine", CardThemeColorType.TechWhite, 2, "damage=0.6 health=4.5")]
    [InlineData(typeof(Zaopatrzenie), "Zaopatrzenie", "Rare", CardThemeColorType.PoisonGreen, 1, "ammo=3")]
    [InlineData(typeof(MocFranczyslawa), "Moc Franczyslawa", "Common", CardThemeColorType.ColdBlue, 3, "damage=1.8 ammo=-1 attackSpeed=0.7")]
    [InlineData(typeof(UMBRANIUM), "U M B R A N I U M", "Scarce", CardThemeColorType.DestructiveRed, 7, "damage=1.3 reloadTime=0.6 ammo=2 attackSpeed=0.5 reflects=3 projectileSpeed=2 health=1.3")]
    [InlineData(typeof(Krolmurzynkow), "Krol murzynkow", "Uncommon", CardThemeColorType.DestructiveRed, 2, "damage=3 ammo=-2")]
    [InlineData(typeof(NoStressSniper), "No Stress Sniper", "Uncommon", CardThemeColorType.ColdBlue, 4, "damage=1.7 reloadTime=2 ammo=-2 projectileSpeed=11")]
    public void Each_card_is_built_from_its_details_and_its_SetupCard(Type type, string title, string rarity, CardThemeColorType theme, int statLines, string written)
    {
        CardInfo card = CardRegistry.GetCard(type);
        Assert.Equal(title, card.cardName);
        // Rarity names map to enum values past the game's own; for example, "Legendary" comes
        // after Common, Uncommon, Rare, Scarce and Epic, so it is value 6.
        Assert.Equal(RarityUtils.GetRarity(rarity), card.rarity);
        Assert.Equal(theme, card.colorTheme);
        // Counts displayed stat lines, which need not match the number of fields written below.
        Assert.Equal(statLines, card.cardStats.Length);

        // Every gun and health value that is no longer zero, in field order.
        object[] components = { card.gameObject.GetComponent<Gun>(), card.gameObject.GetComponent<CharacterStatModifiers>() };
        // Convert.ToSingle lets int and float fields be compared alike, and InvariantCulture keeps
        // "0.5" from becoming "0,5"; for Nuke only damage 11, reloadTime 0.5 and attackSpeed 6 are
        // non-zero.
        Assert.Equal(written, string.Join(" ", components.SelectMany(c => c.GetType().GetFields()
            .Select(f => (f.Name, value: Convert.ToSingle(f.GetValue(c))))
            .Where(f => f.value != 0)
            .Select(f => f.Name + "=" + f.value.ToString(CultureInfo.InvariantCulture)))));

        // A Reload Time line is shown as a gain exactly when the reload time is cut.
        Gun gun = card.gameObject.GetComponent<Gun>();
        // Reload time is a multiplier here: Nuke's 0.5 must show as a gain and Shaggy gift's 1.5
        // as a loss. Cards with no Reload Time line pass trivially.
        Assert.All(card.cardStats.Where(s => s.stat == "Reload Time"), s => Assert.Equal(gun.reloadTime < 1, s.positive));
    }

    [Fact]
    public void Registry_refuses_a_class_twice_and_has_no_card_for_a_class_never_registered()
    {
        // Nuke was already registered during the fixture's Awake, so a second registration must
        // throw.
        Assert.Throws<ArgumentException>(() => CardRegistry.RegisterCard<Nuke>());
        Assert.Null(CardRegistry.GetCard<NeverRegistered>());
        Assert.Null(CardRegistry.GetCard(typeof(NeverRegistered)));
    }

    [Fact]
    public void A_card_registered_hidden_is_stored_and_listed_as_hidden()
    {
        // The registry keeps each class only once, so this registration can succeed only once per
        // process.
        CardRegistry.RegisterCard<HiddenCard>(hidden: true);
        CardInfo card = CardRegistry.GetCard<HiddenCard>();
        Assert.Equal("Hidden", card.cardName);
        Assert.Contains(card, Cards.instance.hiddenCards);
    }
}
