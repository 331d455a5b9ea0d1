/// <summary>
/// Holds a shared table of spells, each a name key plus a casting time in seconds. Foe abilities
/// scale castingTime by a random factor to set their wait between casts and pass the entry to the
/// casting slider.
/// </summary>
public class Spell {
    #region STRUCT
    /// <summary>
    /// Serializable lets Unity show and save the struct in inspector fields.
    /// </summary>
    [System.Serializable]
    public struct Spells
    {
        public string nameKey;
        public float castingTime;
        public Spells(string _key, float t)
        {
            nameKey = _key;
            castingTime = t;
        }
    }
    #endregion
    #region Spell_LIST
    /// <summary>
    /// These are static fields, so a change to any entry is seen by every ability that reads it.
    /// Most take 1.5 s, while Charge, Revive and Mirror take 1 s.
    /// </summary>
    public static Spells
        a_Chicken_Summon_Chick = new Spells("a_chicken_summon_chick", 1.5f),
        a_Rat_Stick = new Spells("a_rat_stick", 1.5f),
        a_Bear_Bash = new Spells("a_bear_bash", 1.5f),
        a_Bandit_Sand_Scatter = new Spells("a_bandit_sand_scatter", 1.5f),
        a_Giant_Farmer_Buff_Banner = new Spells("a_giant_farmer_buff_banner", 1.5f),
        a_Buffalo_Rejuvenation = new Spells("a_buffalo_rejuvenation", 1.5f),
        a_Giant_Warrior_Thorns = new Spells("a_giant_warrior_thorns", 1.5f),
        a_Hex = new Spells("a_hex", 1.5f),
        a_Summon_LesserGnome = new Spells("a_summon_lesser_gnome", 1.5f),
        a_Freeze = new Spells("a_freeze", 1.5f),
        a_Howling = new Spells("a_howling", 1.5f),
        a_Charge = new Spells("a_charge", 1f),
        a_Counter_Stance = new Spells("a_counter_stance", 1.5f),
        a_Melt_Weapon = new Spells("a_melt_weapon", 1.5f),
        a_Fireball = new Spells("a_fireball", 1.5f),
        a_Ground_Slam = new Spells("a_ground_slam", 1.5f),
        a_Plague = new Spells("a_plague", 1.5f),
        a_Revive = new Spells("a_revive", 1f),
        a_Mirror = new Spells("a_mirror", 1f),
        a_Summon_Baldr = new Spells("a_summon_baldr", 1.5f);
    #endregion
}
