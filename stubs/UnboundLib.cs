/*
 * Replacement for UnboundLib's card building, which cannot be had here: a custom card is a
 * component that gives its display data and writes its values in SetupCard, and BuildCard makes
 * the card object from it and hands its CardInfo on.
 */
using System;
using UnityEngine;

namespace UnboundLib.Cards
{
    public abstract class CustomCard : MonoBehaviour
    {
        protected abstract string GetTitle();
        protected abstract string GetDescription();
        protected abstract CardInfo.Rarity GetRarity();
        protected abstract CardThemeColor.CardThemeColorType GetTheme();
        protected abstract GameObject GetCardArt();
        protected abstract CardInfoStat[] GetStats();

        public virtual void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
        }

        // Builds a card object of type T; whatever the callback throws reaches the caller.
        public static void BuildCard<T>(Action<CardInfo> callback) where T : CustomCard
        {
            GameObject cardObject = new GameObject(typeof(T).Name);
            CardInfo cardInfo = cardObject.AddComponent<CardInfo>();
            Gun gun = cardObject.AddComponent<Gun>();
            ApplyCardStats cardStats = cardObject.AddComponent<ApplyCardStats>();
            CharacterStatModifiers statModifiers = cardObject.AddComponent<CharacterStatModifiers>();
            Block block = cardObject.AddComponent<Block>();
            T card = cardObject.AddComponent<T>();

            cardInfo.cardName = card.GetTitle();
            cardInfo.cardDescription = card.GetDescription();
            cardInfo.rarity = card.GetRarity();
            cardInfo.colorTheme = card.GetTheme();
            cardInfo.cardArt = card.GetCardArt();
            cardInfo.cardStats = card.GetStats();
            card.SetupCard(cardInfo, gun, cardStats, statModifiers, block);
            callback(cardInfo);
        }
    }
}
