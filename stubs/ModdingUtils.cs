/*
 * Replacement for ModdingUtils, which cannot be had here: the list of hidden cards, and one empty
 * type so that the mod's using of ModdingUtils.MonoBehaviours compiles.
 */
using System.Collections.Generic;

namespace ModdingUtils.Utils
{
    public class Cards
    {
        public static readonly Cards instance = new Cards();

        public readonly List<CardInfo> hiddenCards = new List<CardInfo>();

        public void AddHiddenCard(CardInfo card)
        {
            hiddenCards.Add(card);
        }
    }
}

namespace ModdingUtils.MonoBehaviours
{
    public static class MonoBehavioursPlaceholder
    {
    }
}
