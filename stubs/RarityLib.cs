/*
 * Replacement for RarityLib, which cannot be had here: the game's three rarities and the ones the
 * library adds, each name its own CardInfo.Rarity value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RarityLib.Utils
{
    public static class RarityUtils
    {
        // The added rarities take the values after the game's own.
        private static readonly Dictionary<string, CardInfo.Rarity> rarities = Enum.GetNames(typeof(CardInfo.Rarity))
            .Concat(new[] { "Scarce", "Epic", "Exotic", "Legendary", "Divine" })
            .Select((name, value) => (name, value))
            .ToDictionary(r => r.name, r => (CardInfo.Rarity)r.value);

        // An unknown name throws KeyNotFoundException.
        public static CardInfo.Rarity GetRarity(string name)
        {
            return rarities[name];
        }
    }
}
