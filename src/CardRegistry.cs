/*
 * Builds custom cards through UnboundLib and stores each resulting CardInfo in a static map keyed
 * by card class; the lookups return null until that class's build callback has stored it.
 */
using UnboundLib.Cards;
using ModdingUtils.MonoBehaviours;
using System;
using System.Collections.Generic;

public static class CardRegistry
{
    private static Dictionary<Type, CardInfo> storedCardInfo = new Dictionary<Type, CardInfo>();
    public static void RegisterCard<T>(bool hidden = false) where T : CustomCard
    {
        CustomCard.BuildCard<T>(delegate (CardInfo c)
        {
            StoreCard<T>(c);
            if (hidden)
            {
                ModdingUtils.Utils.Cards.instance.AddHiddenCard(c);
            }
        });
    }
    private static void StoreCard<T>(CardInfo card) where T : CustomCard
    {
        // Dictionary.Add throws on a second entry for the same type, so each class can be stored
        // only once.
        storedCardInfo.Add(typeof(T), card);
    }
    public static CardInfo GetCard<T>() where T : CustomCard
    {
        CardInfo c;
        if (storedCardInfo.TryGetValue(typeof(T), out c))
        {
            return c;
        }
        return null;
    }
    public static CardInfo GetCard(Type type)
    {
        CardInfo c;
        if(storedCardInfo.TryGetValue(type, out c))
        {
            return c;
        }
        return null;
    }
}
