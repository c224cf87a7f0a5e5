/*
 * Stand-in for the game's own types that the cards use, which cannot be had here: the components a
 * card object carries and the values that a card's build and SetupCard write on them.
 */
using UnityEngine;

public class CardInfo : MonoBehaviour
{
    public enum Rarity
    {
        Common,
        Uncommon,
        Rare
    }

    public string cardName;
    public string cardDescription;
    public Rarity rarity;
    public CardThemeColor.CardThemeColorType colorTheme;
    public GameObject cardArt;
    public CardInfoStat[] cardStats;
}

public class Gun : MonoBehaviour
{
    public float damage;
    public float reloadTime;
    public int ammo;
    public int numberOfProjectiles;
    public int bursts;
    public float timeBetweenBullets;
    public float attackSpeed;
    public int reflects;
    public float projectileSpeed;
}

public class CharacterStatModifiers : MonoBehaviour
{
    public float health;
}

public class ApplyCardStats : MonoBehaviour
{
}

public class Block : MonoBehaviour
{
}

public class CardInfoStat
{
    public enum SimpleAmount
    {
        notAssigned,
        aLittleBitOf,
        Some,
        aLotOf,
        aHugeAmountOf,
        slightlyLower,
        lower,
        aLotLower
    }

    public bool positive;
    public string stat;
    public string amount;
    public SimpleAmount simepleAmount;
}

public class CardThemeColor
{
    public enum CardThemeColorType
    {
        DestructiveRed,
        FirepowerYellow,
        DefensiveBlue,
        TechWhite,
        EvilPurple,
        PoisonGreen,
        ColdBlue,
        MagicPink
    }
}
