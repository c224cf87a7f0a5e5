/*
 * Replacement for ModsPlus's SimpleCard, which cannot be had here: a custom card whose display data
 * all comes from one CardDetails object.
 */
using UnboundLib.Cards;
using UnityEngine;

namespace ModsPlus
{
    public abstract class SimpleCard : CustomCard
    {
        public abstract CardDetails Details { get; }

        protected override string GetTitle() => Details.Title;
        protected override string GetDescription() => Details.Description;
        protected override CardInfo.Rarity GetRarity() => Details.Rarity;
        protected override CardThemeColor.CardThemeColorType GetTheme() => Details.Theme;
        protected override GameObject GetCardArt() => Details.Art;
        protected override CardInfoStat[] GetStats() => Details.Stats;
    }

    public class CardDetails
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string ModName { get; set; }
        public CardInfo.Rarity Rarity { get; set; }
        public CardThemeColor.CardThemeColorType Theme { get; set; }
        public GameObject Art { get; set; }
        public CardInfoStat[] Stats { get; set; }
    }
}
