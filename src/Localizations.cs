/*
 * Holds the game's player-visible text for one language at a time and hands it out by key, by
 * position or at random. Awake creates the six dictionaries and the line lists. CheckUsersLanguage
 * then reads the saved language index from PrefManager and runs exactly one of four fill methods,
 * each loading the same list positions and largely the same keys with text in its language. After
 * that, GetLocalText maps a key plus a TYPE to one dictionary, the dial getters return scripted
 * lines by index, and the remaining getters draw a random line from a per-boss pool. Other scripts
 * reach the loaded text through the static instance, and PrefManager.instance has to exist before
 * Awake runs.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour so Unity calls Awake when the object loads; all text lives in
/// instance fields, and only the static instance field is shared across scripts.
/// </summary>
public class Localizations : MonoBehaviour
{
    /// <summary>
    /// Picks the dictionary GetLocalText reads. FOE, MAP_NAME, PASSIVE, ACTIVE and DIALOGUE each
    /// have their own dictionary, while UI goes to uiHolder, which also stores the menu_, s_ and
    /// boss-tip keys. SAY has no branch in GetLocalText, so a lookup with it returns null without
    /// touching any dictionary.
    /// </summary>
    public enum TYPE
    {
        FOE,
        MAP_NAME,
        UI,
        PASSIVE,
        ACTIVE,
        DIALOGUE,
        SAY
    }
    /// <summary>
    /// Languages in the order of the saved index.
    /// </summary>
    public enum LANGUAGE
    {
        /// <summary>
        /// Default enum numbering makes KR 0, EN 1, JP 2 and CN 3. CheckUsersLanguage compares the
        /// saved int against these casts, so reordering or inserting members changes which fill an
        /// already saved preference selects.
        /// </summary>
        KR,
        EN,
        JP,
        CN
    }
    /// <summary>
    /// Set in Awake only while still null, so the first Localizations to wake stays the shared one.
    /// A later instance still fills its own collections but is not reachable through this field.
    /// Reading it before any Awake has run yields null.
    /// </summary>
    public static Localizations instance;

    /// <summary>
    /// Each is keyed by the key constants below and holds the text for the language chosen in
    /// CheckUsersLanguage. Because uiHolder takes ui_, menu_, s_ and boss-tip keys together, a key
    /// must be unique across all those groups: Dictionary.Add throws ArgumentException on a
    /// repeated key, and that would happen inside Awake.
    /// </summary>
    private Dictionary<string, string> foeNames, mapNames, uiHolder, passiveNames, activeNames, dialogue;
    /// <summary>
    /// Random pools read only through the random getters, so their order carries no meaning and
    /// their sizes may differ by language; for example, the KR fill adds four bandit greetings
    /// where the other three fills add three. Every fill puts at least one line into each pool. An
    /// empty pool would make Random.Range(0, 0) return 0, and indexing an empty list at 0 throws.
    /// </summary>
    private List<string> tips, loadings, banditHello, banditSay, banditAbility, utgardHello, utgardSay, utgardAbility, dbodyHello, dbodySay, dbodyAbility, nidhoggHello, nidhoggSay, nidhoggAbility,
        surtHello, surtSay, surtAbilityMiss, surtAbilityThorn, surtAbilityFireball;
    /// <summary>
    /// Scripted conversations read by position, so each fill adds the same count in the same order:
    /// 35 lines for tutoDial and baldrDial, 4 for surtDial, 3 for nidhoggDial and 2 each for
    /// banditDial, utgardDial and dbodyDial. These lists are public, so other scripts can also read
    /// or modify them directly.
    /// </summary>
    public List<string> tutoDial, banditDial, utgardDial, dbodyDial, nidhoggDial, surtDial, baldrDial;
    /// <summary>
    /// helAbility and helVulnerable get exactly one line in every fill, so their getters return
    /// that same line on every call; helHello gets two lines and helSay five.
    /// </summary>
    private List<string> helHello, helSay, helAbility, helVulnerable;
    /// <summary>
    /// baldrFakeAbility gets one entry in every fill, so GetBaldrFakeAbility returns the same value
    /// on every call; baldrAbility gets two, and baldrFakeHello gets two under KR and one under the
    /// other languages.
    /// </summary>
    private List<string> baldrFakeHello, baldrFakeSay, baldrFakeAbility, baldrAbility;

    /// <summary>
    /// Keys into foeNames, all thirty of which every fill adds. The string value, not the
    /// constant's name, is the key: foe_SnowManName is "snowman", foe_LesserGnomeName is
    /// "gnome_lesser" and foe_BaldrFakeName is the camel-case "baldrFake". These constants are
    /// private, so code outside the class has to pass the identical literal, and any difference in
    /// spelling or case throws KeyNotFoundException.
    /// </summary>
    private const string foe_FoxName = "fox";
    private const string foe_ChickenName = "chicken";
    private const string foe_ChickName = "chick";
    private const string foe_RatName = "rat";
    private const string foe_BearName = "bear";
    private const string foe_BanditName = "bandit";
    private const string foe_GiantFarmerName = "giant_farmer";
    private const string foe_GiantWarriorName = "giant_warrior";
    private const string foe_BuffaloName = "buffalo";
    private const string foe_MammothName = "mammoth";
    private const string foe_UtgardName = "utgard";
    private const string foe_SlimeName = "slime";
    private const string foe_GnomeName = "gnome";
    private const string foe_LesserGnomeName = "gnome_lesser";
    private const string foe_DelfShamonName = "delf_shamon";
    private const string foe_DelfFencerName = "delf_fencer";
    private const string foe_DrownedBodyName = "drowned_body";
    private const string foe_FrostHorseName = "frost_horse";
    private const string foe_SnowManName = "snowman";
    private const string foe_SnowyWolfName = "snowy_wolf";
    private const string foe_TrollName = "troll";
    private const string foe_NidHoggName = "nidhogg";
    private const string foe_WispName = "wisp";
    private const string foe_MagmaName = "magma";
    private const string foe_LivingSwordName = "living_sword";
    private const string foe_FlameGolemName = "flame_golem";
    private const string foe_SurtName = "surt";
    private const string foe_BaldrFakeName = "baldrFake";
    private const string foe_HelName = "hel";
    private const string foe_BaldrName = "baldr";

    /// <summary>
    /// Keys into mapNames. Every fill adds all six, so a TYPE.MAP_NAME lookup of any of these
    /// strings succeeds in every language; under EN, for example, "midgar" returns "Midgard".
    /// </summary>
    private const string map_midgar = "midgar";
    private const string map_jotunheim = "jotunheim";
    private const string map_svartalfheim = "svartalfheim";
    private const string map_niflheim = "niflheim";
    private const string map_muspelheim = "muspelheim";
    private const string map_helheim = "helheim";

    /// <summary>
    /// Labels for the basic-stat panel. They are stored in uiHolder and read with TYPE.UI, and each
    /// of the four fills adds all six.
    /// </summary>
    private const string ui_b_stat_holder = "b_stat_holder";
    private const string ui_b_stat_TimeLeft = "b_stat_time_left";
    private const string ui_b_stat_Phys = "b_stat_phys";
    private const string ui_b_stat_Elem = "b_stat_elem";
    private const string ui_b_stat_Rate = "b_stat_rate";
    private const string ui_b_stat_CritMod = "b_stat_crit_modifier";

    /// <summary>
    /// Labels for the advanced-stat panel, also in uiHolder. ui_adv_stat_Boss is the only key in
    /// this group whose string lacks the "stat" part ("adv_boss"), so a caller building keys by
    /// pattern would miss it.
    /// </summary>
    private const string ui_adv_stat_holder = "adv_stat_holder";
    private const string ui_adv_stat_CritChance = "adv_stat_crit";
    private const string ui_adv_stat_CullChance = "adv_stat_cull";
    private const string ui_adv_stat_Boss = "adv_boss";
    private const string ui_adv_stat_MultiChance = "adv_stat_multi";
    private const string ui_adv_stat_ExtraTime = "adv_stat_extra_time";

    /// <summary>
    /// Tab and sub-panel captions. Each fill adds all eight under TYPE.UI; ui_combat_quests maps to
    /// "combat_quest", in the singular.
    /// </summary>
    private const string ui_navi_combat = "navi_combat";
    private const string ui_combat_details = "combat_details";
    private const string ui_combat_status = "combat_status";
    private const string ui_combat_quests = "combat_quest";
    private const string ui_navi_upgrade = "navi_upgrade";
    private const string ui_navi_equipment = "navi_equipment";
    private const string ui_navi_passive = "navi_passive";
    private const string ui_navi_setting = "navi_setting";

    /// <summary>
    /// Level-up screen prompts. Under EN and KR the ui_current_stat value ends in a colon and a
    /// space, so appending a number directly reads "Current level: 5". The JP and CN values end in
    /// a full-width colon with no space.
    /// </summary>
    private const string ui_choose_adv_stats = "ui_choose_adv_stats";
    private const string ui_current_stat = "ui_current_stat";
    private const string ui_to_next_level = "ui_to_next_level";
    private const string ui_view_ad = "ui_view_ad";

    /// <summary>
    /// Twelve keys, a name, description, ability name and ability description for each of three
    /// classes; every fill adds all twelve. The percentages and durations in the description values
    /// are literal text, and nothing in this class reads them from game data.
    /// </summary>
    private const string ui_class_str_name = "ui_class_str_name";
    private const string ui_class_str_desc = "ui_class_str_desc";
    private const string ui_class_str_ability_name = "ui_class_str_ability_name";
    private const string ui_class_str_ability_desc = "ui_class_str_ability_desc";
    private const string ui_class_dex_name = "ui_class_dex_name";
    private const string ui_class_dex_desc = "ui_class_dex_desc";
    private const string ui_class_dex_ability_name = "ui_class_dex_ability_name";
    private const string ui_class_dex_ability_desc = "ui_class_dex_ability_desc";
    private const string ui_class_int_name = "ui_class_int_name";
    private const string ui_class_int_desc = "ui_class_int_desc";
    private const string ui_class_int_ability_name = "ui_class_int_ability_name";
    private const string ui_class_int_ability_desc = "ui_class_int_ability_desc";

    /// <summary>
    /// Tap prompt; it is added once per fill and read with TYPE.UI.
    /// </summary>
    private const string ui_click = "ui_click";

    /// <summary>
    /// Death-screen texts. Their values contain embedded \n line breaks, so the label showing them
    /// has to allow several lines.
    /// </summary>
    private const string ui_you_are_dead = "ui_you_are_dead";
    private const string ui_revive_at = "ui_revive_at";
    private const string ui_skip = "ui_skip";
    /// <summary>
    /// Difficulty suffix. Each fill adds it, and every value is wrapped in parentheses, which
    /// suggests it is appended after other text.
    /// </summary>
    private const string ui_hard = "ui_hard";

    /// <summary>
    /// Resistance labels. The EN and KR values end with ": " so a number can be concatenated
    /// straight after them, while JP and CN end in a full-width colon.
    /// </summary>
    private const string ui_physResist = "ui_physResist";
    private const string ui_elemResist = "ui_elemResist";
    private const string ui_critResist = "ui_critResist";

    /// <summary>
    /// Boss-tip keys reuse the foe-name strings. Because tips live in uiHolder and names in
    /// foeNames, the same string returns the boss name under TYPE.FOE and its tip under TYPE.UI.
    /// The Baldr tip is keyed "baldrFake", so "baldr" under TYPE.UI finds no entry.
    /// </summary>
    private const string ui_tip_bandit = "bandit";
    private const string ui_tip_utgard = "utgard";
    private const string ui_tip_dbody = "drowned_body";
    private const string ui_tip_nidhogg = "nidhogg";
    private const string ui_tip_surt = "surt";
    private const string ui_tip_baldr = "baldrFake";
    private const string ui_tip_hel = "hel";

    /// <summary>
    /// Ending-screen texts; all four fills add the four keys to uiHolder.
    /// </summary>
    private const string ui_ending_playtime = "ui_ending_playtime";
    private const string ui_ending_gratz = "ui_ending_gratz";
    private const string ui_ending_thx = "ui_ending_thx";
    private const string ui_ending_credit = "ui_ending_credit";

    /// <summary>
    /// Boss warning banner text, read with TYPE.UI.
    /// </summary>
    private const string ui_warn_boss = "ui_warn_boss";

    /// <summary>
    /// Main and pause menu captions. They share uiHolder with the ui_ keys, and the menu_ prefix
    /// keeps them from colliding with those keys.
    /// </summary>
    private const string menu_new_game = "menu_new_game";
    private const string menu_continue = "menu_continue";
    private const string menu_achievement = "menu_achievement";
    private const string menu_leaderboard = "menu_leaderboard";
    private const string menu_settings = "menu_settings";
    private const string menu_quit = "menu_quit";
    private const string menu_credit = "menu_credit";
    private const string menu_mute = "menu_mute";
    private const string menu_to_main = "menu_to_main";
    private const string menu_back = "menu_back";

    /// <summary>
    /// Keys into passiveNames for TYPE.PASSIVE lookups; every fill adds all twenty-two. Some values
    /// stay in English inside the JP and CN fills, and a lookup still returns whatever string is
    /// stored.
    /// </summary>
    private const string p_stone_skin = "p_stone_skin";
    private const string p_bigger = "p_bigger";
    private const string p_elem_resi = "p_elem_resi";
    private const string p_swift = "p_swift";
    private const string p_crit_resi = "p_crit_resi";
    private const string p_division = "p_division";
    private const string p_life_regen = "p_life_regen";
    private const string p_buff_banner = "p_buff_banner";
    private const string p_revenger = "p_revenger";
    private const string p_extra_strong = "p_extra_strong";
    private const string p_dispel = "p_dispel";
    private const string p_threat = "p_threat";
    private const string p_corrosion = "p_corrosion";
    private const string p_thorns = "p_thorns";
    private const string p_taunt = "p_taunt";
    private const string p_undead = "p_undead";
    private const string p_summoner = "p_summoner";
    private const string p_summoned = "p_summoned";
    private const string p_fluid = "p_fluid";
    private const string p_boss = "p_boss";
    private const string p_animal = "p_animal";
    private const string p_low_elem_resi = "p_low_elem_resi";

    /// <summary>
    /// Keys into activeNames for TYPE.ACTIVE lookups; every fill adds all twenty. Distinct keys may
    /// share a display value, as a_giant_warrior_thorns and a_counter_stance do under JP.
    /// </summary>
    private const string a_chicken_summon_chick = "a_chicken_summon_chick";
    private const string a_rat_stick = "a_rat_stick";
    private const string a_bear_bash = "a_bear_bash";
    private const string a_bandit_sand_scatter = "a_bandit_sand_scatter";
    private const string a_giant_farmer_buff_banner = "a_giant_farmer_buff_banner";
    private const string a_buffalo_rejuvenation = "a_buffalo_rejuvenation";
    private const string a_giant_warrior_thorns = "a_giant_warrior_thorns";
    private const string a_hex = "a_hex";
    private const string a_summon_lesser_gnome = "a_summon_lesser_gnome";
    private const string a_freeze = "a_freeze";
    private const string a_howling = "a_howling";
    private const string a_charge = "a_charge";
    private const string a_counter_stance = "a_counter_stance";
    private const string a_melt_weapon = "a_melt_weapon";
    private const string a_fireball = "a_fireball";
    private const string a_ground_slam = "a_ground_slam";
    private const string a_plague = "a_plague";
    private const string a_revive = "a_revive";
    private const string a_mirror = "a_mirror";
    private const string a_summon_baldr = "a_summon_baldr";

    /// <summary>
    /// Status-effect labels stored in uiHolder and read with TYPE.UI. The KR fill adds all eleven,
    /// while the JP, CN and EN fills add only the last seven, from s_stun onward.
    /// </summary>
    private const string s_slow = "s_slow";
    private const string s_weakness = "s_weakness";
    private const string s_confuse = "s_confuse";
    private const string s_poison = "s_poison";
    private const string s_stun = "s_stun";
    private const string s_freeze = "s_freeze";
    private const string s_blind = "s_blind";
    private const string s_hex = "s_hex";
    private const string s_threatened = "s_threatened";
    private const string s_burned = "s_burned";
    private const string s_plague = "s_plague";

    /// <summary>
    /// Public so combat code elsewhere can pass them to GetLocalText with TYPE.DIALOGUE. Each of
    /// the four fills adds all seventeen d_ keys, so these lookups succeed in every language.
    /// </summary>
    public const string d_crit = "d_crit";
    public const string d_multi = "d_multi";
    public const string d_rage = "d_rage";
    public const string d_ability_used = "d_ability_used";

    /// <summary>
    /// Effect banners shown when a status or hit event lands; their values pair an effect name with
    /// a short consequence after a colon.
    /// </summary>
    public const string d_get_thorned = "d_get_thorned";
    public const string d_dodged = "d_dodged";
    public const string d_cull = "d_cull";
    public const string d_stunned = "d_stunned";
    public const string d_frozen = "d_frozen";
    public const string d_blinded = "d_blinded";
    public const string d_hexed = "d_hexed";
    public const string d_threaten = "d_threaten";
    public const string d_charged = "d_charged";
    public const string d_burned = "d_burned";
    public const string d_earthquake = "d_earthquake";
    public const string d_plague = "d_plague";
    public const string d_uber_plague = "d_uber_plague";

    /// <summary>
    /// Returns the line at a fixed position. Every fill adds 35 tutorial lines, so valid indices
    /// run from 0 to 34, and anything outside that range throws ArgumentOutOfRangeException.
    /// </summary>
    public string GetTutoDial(int index) { return tutoDial[index]; }

    /// <summary>
    /// Return the stored list itself rather than a copy, so a caller that edits the result changes
    /// what later callers see. The sizes are the same in every language: 2 lines for bandit, Utgard
    /// and drowned body, and 3 for Nidhogg.
    /// </summary>
    public List<string> GetBanditDial() { return banditDial; }
    public List<string> GetUtgardDial() { return utgardDial; }
    public List<string> GetDBodyDial() { return dbodyDial; }
    public List<string> GetNidhoggDial() { return nidhoggDial; }
    /// <summary>
    /// Indexed access into surtDial; each fill adds 4 lines, so indices 0 to 3 are valid.
    /// </summary>
    public string GetSurtDial(int index) { return surtDial[index]; }
    /// <summary>
    /// Indexed access into baldrDial; each fill adds 35 lines, so indices 0 to 34 are valid.
    /// </summary>
    public string GetBaldrDial(int index) { return baldrDial[index]; }


    /// <summary>
    /// Unity's integer Random.Range excludes its upper bound, so Random.Range(0, Count) always
    /// lands on a valid index. Under KR banditHello has 4 entries and the draw is 0 to 3; under EN
    /// it has 3 and the draw is 0 to 2. Consecutive calls can repeat the same line.
    /// </summary>
    public string GetBanditHello() { return banditHello[Random.Range(0, banditHello.Count)]; }
    public string GetBanditSay() { return banditSay[Random.Range(0, banditSay.Count)]; }
    public string GetBanditAbility() { return banditAbility[Random.Range(0, banditAbility.Count)]; }

    /// <summary>
    /// Same draw pattern. Under KR utgardSay holds 6 lines and utgardAbility 4, while the JP, CN
    /// and EN fills add 4 and 3 respectively.
    /// </summary>
    public string GetUtgardHello() { return utgardHello[Random.Range(0, utgardHello.Count)]; }
    public string GetUtgardSay() { return utgardSay[Random.Range(0, utgardSay.Count)]; }
    public string GetUtgardAbility() { return utgardAbility[Random.Range(0, utgardAbility.Count)]; }

    /// <summary>
    /// Under KR dbodyAbility holds 3 lines; the other fills add 2, so GetDBodyAbility draws 0 to 1
    /// there.
    /// </summary>
    public string GetDBodyHello() { return dbodyHello[Random.Range(0, dbodyHello.Count)]; }
    public string GetDBodySay() { return dbodySay[Random.Range(0, dbodySay.Count)]; }
    public string GetDBodyAbility() { return dbodyAbility[Random.Range(0, dbodyAbility.Count)]; }

    /// <summary>
    /// The KR fill adds the same three lines to both nidhoggHello and nidhoggAbility, and the EN
    /// fill does the same with two lines, so under those languages the greeting and ability pools
    /// draw from identical text.
    /// </summary>
    public string GetNidhoggHello() { return nidhoggHello[Random.Range(0, nidhoggHello.Count)]; }
    public string GetNidhoggSay() { return nidhoggSay[Random.Range(0, nidhoggSay.Count)]; }
    public string GetNidhoggAbility() { return nidhoggAbility[Random.Range(0, nidhoggAbility.Count)]; }

    /// <summary>
    /// surtSay holds 6 lines under KR and 5 elsewhere; surtHello holds 2 everywhere.
    /// </summary>
    public string GetSurtHello() { return surtHello[Random.Range(0, surtHello.Count)]; }
    public string GetSurtSay() { return surtSay[Random.Range(0, surtSay.Count)]; }
    /// <summary>
    /// Each Surt ability has its own pool, so the caller chooses the line by which ability fired.
    /// surtAbilityThorn has one entry in every fill and always returns it.
    /// </summary>
    public string GetSurtAbilityMiss() { return surtAbilityMiss[Random.Range(0, surtAbilityMiss.Count)]; }
    public string GetSurtAbilityThorn() { return surtAbilityThorn[Random.Range(0, surtAbilityThorn.Count)]; }
    public string GetSurtAbilityFireball() { return surtAbilityFireball[Random.Range(0, surtAbilityFireball.Count)]; }

    /// <summary>
    /// helSay holds 5 lines in every fill, so the draw is always 0 to 4.
    /// </summary>
    public string GetHelHello() { return helHello[Random.Range(0, helHello.Count)]; }
    public string GetHelSay() { return helSay[Random.Range(0, helSay.Count)]; }
    public string GetHelAbility() { return helAbility[Random.Range(0, helAbility.Count)]; }
    public string GetHelVulnerable() { return helVulnerable[Random.Range(0, helVulnerable.Count)]; }

    /// <summary>
    /// baldrFakeHello has 2 entries under KR and 1 under the others, so outside KR this getter
    /// always returns the same line.
    /// </summary>
    public string GetBaldrFakeHello() { return baldrFakeHello[Random.Range(0, baldrFakeHello.Count)]; }
    public string GetBaldrFakeSay() { return baldrFakeSay[Random.Range(0, baldrFakeSay.Count)]; }
    public string GetBaldrFakeAbility() { return baldrFakeAbility[Random.Range(0, baldrFakeAbility.Count)]; }
    /// <summary>
    /// Draws from two lines in every language.
    /// </summary>
    public string GetBaldrAbility() { return baldrAbility[Random.Range(0, baldrAbility.Count)]; }

    /// <summary>
    /// Builds fresh collections and then fills them for the saved language. The fill has to come
    /// last, because each FillDictionary method calls Add on these collections and would throw
    /// NullReferenceException if they were still unassigned.
    /// </summary>
    public void Awake()
    {
        // The singleton is claimed only by the first instance. A duplicate does not destroy itself
        // and still runs the fill below on its own fields.
        if (instance == null)
        {
            instance = this;
        }

        // New instances on every Awake mean text from any earlier language is discarded. The fills
        // add keys and lines without checking for existing ones, so they rely on starting from
        // these empty collections.
        foeNames = new Dictionary<string, string>();
        mapNames = new Dictionary<string, string>();
        uiHolder = new Dictionary<string, string>();
        passiveNames = new Dictionary<string, string>();
        activeNames = new Dictionary<string, string>();
        dialogue = new Dictionary<string, string>();
        tips = new List<string>();
        loadings = new List<string>();
        banditHello = new List<string>();
        banditSay = new List<string>();
        banditAbility = new List<string>();
        utgardHello = new List<string>();
        utgardSay = new List<string>();
        utgardAbility = new List<string>();
        dbodyHello = new List<string>();
        dbodySay = new List<string>();
        dbodyAbility = new List<string>();
        nidhoggHello = new List<string>();
        nidhoggSay = new List<string>();
        nidhoggAbility = new List<string>();
        surtHello = new List<string>();
        surtSay = new List<string>();
        surtAbilityMiss = new List<string>();
        surtAbilityThorn = new List<string>();
        surtAbilityFireball = new List<string>();
        helHello = new List<string>();
        helSay = new List<string>();
        helAbility = new List<string>();
        helVulnerable = new List<string>();
        baldrFakeHello = new List<string>();
        baldrFakeSay = new List<string>();
        baldrFakeAbility = new List<string>();
        baldrAbility = new List<string>();
        tutoDial = new List<string>();
        banditDial = new List<string>();
        utgardDial = new List<string>();
        dbodyDial = new List<string>();
        nidhoggDial = new List<string>();
        surtDial = new List<string>();
        baldrDial = new List<string>();
        // Each collection was created empty just above, so these calls remove nothing on a first
        // Awake.
        foeNames.Clear();
        mapNames.Clear();
        uiHolder.Clear();
        passiveNames.Clear();
        activeNames.Clear();
        dialogue.Clear();
        tips.Clear();
        loadings.Clear();
        banditHello.Clear();
        banditSay.Clear();
        banditAbility.Clear();
        utgardHello.Clear();
        utgardSay.Clear();
        utgardAbility.Clear();
        dbodyHello.Clear();
        dbodySay.Clear();
        dbodyAbility.Clear();
        nidhoggHello.Clear();
        nidhoggSay.Clear();
        nidhoggAbility.Clear();
        surtHello.Clear();
        surtSay.Clear();
        surtAbilityMiss.Clear();
        surtAbilityThorn.Clear();
        surtAbilityFireball.Clear();
        helHello.Clear();
        helSay.Clear();
        helAbility.Clear();
        helVulnerable.Clear();
        baldrFakeHello.Clear();
        baldrFakeSay.Clear();
        baldrFakeAbility.Clear();
        baldrAbility.Clear();
        tutoDial.Clear();
        banditDial.Clear();
        utgardDial.Clear();
        dbodyDial.Clear();
        nidhoggDial.Clear();
        surtDial.Clear();
        baldrDial.Clear();
        // Loading happens here rather than on first lookup, so every getter works immediately
        // after Awake. Awake is the only place the collections are emptied, so a second call to
        // CheckUsersLanguage on the same instance re-adds existing keys, and Dictionary.Add throws
        // ArgumentException.
        CheckUsersLanguage();
    }

    /// <summary>
    /// Public, but it only appends to the collections; it never clears them. Switching language at
    /// run time therefore needs empty collections first. Otherwise the first duplicate dictionary
    /// key throws, and the line lists would double up and shift every position after their old end.
    /// </summary>
    public void CheckUsersLanguage()
    {
        // GetLanguage is called again for each comparison, up to four times. A saved value outside
        // 0 to 3, such as -1 or 4, fails every test and falls through to the final else, which
        // loads the Korean text.
        if (PrefManager.instance.GetLanguage() == (int)LANGUAGE.KR)
        {
            FillDictionaryKR();
        }
        else if (PrefManager.instance.GetLanguage() == (int)LANGUAGE.EN)
        {
            FillDictionaryEN();
        }
        else if (PrefManager.instance.GetLanguage() == (int)LANGUAGE.JP)
        {
            FillDictionaryJP();
        }
        else if (PrefManager.instance.GetLanguage() == (int)LANGUAGE.CN)
        {
            FillDictionaryCN();
        }
        else
            FillDictionaryKR();
    }

    /// <summary>
    /// Loads the Japanese text, chosen by LANGUAGE.JP. Like the other fills, it adds the scripted
    /// lists in story order and the dictionaries by key. It also adds only seven of the eleven s_
    /// status keys to uiHolder.
    /// </summary>
    private void FillDictionaryJP()
    {
        // Position matters from here on: GetTutoDial(0) returns this first line, and the 35 adds
        // below have to keep the same order as the other fills for a given index to mean the same
        // story beat in every language.
        tutoDial.Add("彼の父親を殺した大きなヘビを見つけなければならない...");
        tutoDial.Add("森に行こう！");
        tutoDial.Add("どこに行こうか、子供？");
        tutoDial.Add("あなたは...勇敢なアストリッドです！");
        tutoDial.Add("復讐の旅は長くて難しいです...");
        tutoDial.Add("私はひよこだったので、私はあなたを見ました。 あなたの悲しみも理解されています...");
        tutoDial.Add("あなたが道を離れることを望むなら...私を越えて行こう！");
        tutoDial.Add("続ける、兄弟...");
        tutoDial.Add("おお！");
        tutoDial.Add("大丈夫ですか？");
        tutoDial.Add("私の神、傷...！");
        tutoDial.Add("私はあなたを扱うよ！");
        tutoDial.Add("あなたは今大丈夫でしょう。");
        tutoDial.Add("私はあなたが誰であるかを知らないが、ありがとう。");
        tutoDial.Add("この地域は、クマや強盗が出現する危険な場所です。 あなたは旅行していますか？");
        tutoDial.Add("私は私の父の復讐のために、大きくてかすかな蛇を探しています。");
        tutoDial.Add("あなたは戦士を噛むヘビの話を聞いたことがありますか？");
        tutoDial.Add("知っている ...");
        tutoDial.Add("ヘビの名前はJormungandrです。");
        tutoDial.Add("彼は私の父の敵でもあります。");
        tutoDial.Add("!!");
        tutoDial.Add("あなたのお父さん ...");
        tutoDial.Add("ええ、ある朝、彼はベッドで死んでいるのが見つかった。");
        tutoDial.Add("彼の足首にはヘビの咬傷の印が付いています。");
        tutoDial.Add("あなたはヘビがどこにいるのか知っていますか？");
        tutoDial.Add("はい、知っています。");
        tutoDial.Add("暗い妖精の「スヴァルトルフハイム」の土地よりも遠い巨人「ヨットゥンハイム」の国を超えて、");
        tutoDial.Add("雪の嵐、「ニフレハイム」と火の手の雨が降る「ムスフェルハイム」を通ります。");
        tutoDial.Add("巨大なヘビ「Jormungandr」の巣があります。");
        tutoDial.Add("この世界の底より深い...");
        tutoDial.Add("私は父の復讐のために旅をしていた。");
        tutoDial.Add("あなたがしなければならないのは単純な魔法だけです...");
        tutoDial.Add("私と一緒に来てくれますか？");
        tutoDial.Add("[Helはパーティーに参加しました！]");
        tutoDial.Add("もう一度怪我をすれば、私はあなたを扱います！");
        // Two lines each for the bandit, Utgard and drowned-body transitions and three for
        // Nidhogg, matching the counts in the other fills, since callers receive whole lists.
        banditDial.Add("これからは、巨人の国ジョットハムです。");
        banditDial.Add("巨人を踏み出さないように注意してください！");
        utgardDial.Add("今から、それは暗い妖精の国です。");
        utgardDial.Add("あなたがスライムによって攻撃されるかもしれないので、湿地にあまり近づけないでください。");
        dbodyDial.Add("今から...ええと、溝と氷河の土地Niflheim...");
        dbodyDial.Add("寒いです ...");
        nidhoggDial.Add("これからは...熱波の国、ムスペルハイム");
        nidhoggDial.Add("それはあまりにも暑いです...しかし、すぐにJormungandrの巣です。");
        nidhoggDial.Add("もう少し作業をしましょう！");
        // Four Surt scene lines in order; GetSurtDial(3) is the last valid index.
        surtDial.Add("ここが...ヘルハイム。");
        surtDial.Add("冷たくて寂しい...死者の国です。");
        surtDial.Add("停止！");
        surtDial.Add("この邪悪な魔女...もう行くことはできない！");
        // Thirty-five Baldr scene lines. Their order matches the other fills, so GetBaldrDial(n)
        // gives the same beat in each language.
        baldrDial.Add("この愚かな...");
        baldrDial.Add("なぜ生きている人間が死の女神とぶらぶらしているのですか？");
        baldrDial.Add("？！");
        baldrDial.Add("見て、あなたはその表情を認識できなかったと思う......");
        baldrDial.Add("男、あなたはだまされてしまった。");
        baldrDial.Add("あなたの後ろにあるのは、死者の女神、ヘラです...");
        baldrDial.Add("?????");
        baldrDial.Add("...私は最後まで秘密にするつもりだった。");
        baldrDial.Add("なんでわたし ...？");
        baldrDial.Add("ははは...");
        baldrDial.Add("大きな黒い蛇...");
        baldrDial.Add("はい、私です。");
        baldrDial.Add("私はミッドガードのすべての戦士を殺した。");
        baldrDial.Add("どうして？");
        baldrDial.Add("これは神の王オーディンが私の家族を不名誉にしたからです。");
        baldrDial.Add("ロキの子供たちがラグナロクを恐れているとき、");
        baldrDial.Add("私の最初の兄弟は永遠の鎖に縛られています");
        baldrDial.Add("私の第二の兄弟はそれを深海に投げ込んだ。");
        baldrDial.Add("彼は私が弱く穏やかであるように見えるので、私を一人のままにしておくのが最大の間違いだろう。");
        baldrDial.Add("私は反乱を起こすことに決めた...");
        baldrDial.Add("戦士たちの魂と、私はオーディンが住んでいるアスガードを攻撃するために地獄の軍団を作った。");
        baldrDial.Add("5日間、私はミッドガードのすべての戦士を殺して、彼らをヘルハイムに連れて行きました。");
        baldrDial.Add("それはオーディンの軍団より1つだけ少ない。");
        baldrDial.Add("だから私はあなたに続いた。");
        baldrDial.Add("愚かな、役に立たない、比類のない、");
        baldrDial.Add("価値のある戦士を作る。");
        baldrDial.Add("才能があった。あなたは私が思っていたよりも私によく従った。");
        baldrDial.Add("あなたの父を殺した私を知りません...ハハ！");
        baldrDial.Add("......");
        baldrDial.Add("なぜ私はあなたにこれらのことを伝えているのですか？");
        baldrDial.Add("今何が起こるかは問題ではありません。");
        baldrDial.Add("あなたは多くのモンスターをよく殺しましたが、");
        baldrDial.Add("あなたは私の地獄軍隊の最後の兵士になるでしょう。");
        baldrDial.Add("ひざまずいて。");
        baldrDial.Add("私は死者の女神、ヘールです！あなたは私を女神として奉仕する準備ができていますか？");

        // From here on, the lists are random pools. The JP fill adds 3 greetings, 4 taunts and 3
        // ability lines for the bandit, so GetBanditSay draws an index from 0 to 3.
        banditHello.Add("盗賊はすべて悪くはありません...しかし、私は悪いです！");
        banditHello.Add("バイキングスがここに来てから長い時間が経っています。だから死ぬ！");
        banditHello.Add("あなたがこの場所を過ぎて行きたいなら、私を打つ！");
        banditSay.Add("私はバイキングだった時がありました。");
        banditSay.Add("あなたの最初の上司としてそれを無視しないでください。");
        banditSay.Add("名誉はただの抗議です。");
        banditSay.Add("私も悪いことが好きです。");
        banditAbility.Add("勝つために何かをしなさい！");
        banditAbility.Add("私はあなたの目をカバーします！");
        banditAbility.Add("私は臆病者ですか？ 悪人は臆病です！");

        // Utgard pools under JP: 3 greetings, 4 taunts, 3 ability lines.
        utgardHello.Add("私はロギ、ウッガードの支配者です！");
        utgardHello.Add("トールは私を打つことはできません、あなたは勝つことができますか？");
        utgardHello.Add("すべてが単なる虚栄心です。");
        utgardSay.Add("偉大なソールでさえ私の魔法に勝たなかった。");
        utgardSay.Add("私は戦闘員だけでなく、私は魔法です。");
        utgardSay.Add("多くの筋肉が存在することは無知ではない。");
        utgardSay.Add("あなたは私を失望させることはできません。");
        utgardAbility.Add("誰が本当に私ですか？");
        utgardAbility.Add("見ることはすべてではありません。");
        utgardAbility.Add("別の私に直面！");

        // Drowned-body pools under JP: 3 greetings, 5 taunts and 2 ability lines, so
        // GetDBodyAbility draws 0 or 1.
        dbodyHello.Add("人間の匂い...それは長い時間だった...！");
        dbodyHello.Add("死はいつも周り...私はあなたをここで殺します...");
        dbodyHello.Add("あなたはここで私に会いに来ました。");
        dbodySay.Add("私はあなたを暗闇の中に浸します。");
        dbodySay.Add("死は常に近くにある...");
        dbodySay.Add("私を殺した人たちを呪う...");
        dbodySay.Add("私はあなたに同じ身体を作ります...");
        dbodySay.Add("それは本当に迷惑です...");
        dbodyAbility.Add("私は死体です...私はあなたと再び対処します！");
        dbodyAbility.Add("冗談はここにある...私はあなたと誠実に対処します！");

        // Nidhogg pools under JP: 2 greetings, 3 taunts and 2 ability lines; unlike KR and EN, the
        // greeting and ability lines differ here.
        nidhoggHello.Add("私は龍ではなく、トカゲです！");
        nidhoggHello.Add("あなたは私の毒を味わう準備ができていますか？");
        nidhoggSay.Add("私はHalesbellとの戦いを見なければならない。");
        nidhoggSay.Add("空腹について何をすべきか。");
        nidhoggSay.Add("私はそれを食べなければならない。");
        nidhoggAbility.Add("どれくらい時間がかかるか見てみましょう。");
        nidhoggAbility.Add("私の毒はすぐに広がります！");

        // Surt pools under JP: 2 greetings, 5 taunts, and 2, 1 and 2 lines for the miss, thorn and
        // fireball abilities.
        surtHello.Add("私は剣ですべてを燃やす！");
        surtHello.Add("わたしは手に汚れた土地をきよめよう！");
        surtSay.Add("これはあなたと私の高さです。");
        surtSay.Add("それは本当に私を勝てるだろうか？");
        surtSay.Add("そのような退屈。");
        surtSay.Add("あきらめるだけの方がいいです。");
        surtSay.Add("圧倒的な違いを感じる");
        surtAbilityMiss.Add("今、試してみる？");
        surtAbilityMiss.Add("攻撃は単純すぎる。");
        surtAbilityThorn.Add("あなたの攻撃についてどう思いますか？");
        surtAbilityFireball.Add("私はあなたに火を燃やすよ！");
        surtAbilityFireball.Add("あなたの体は燃え尽きる！");

        // A single greeting and a single ability entry, so both getters are fixed under JP; only
        // the five taunts vary.
        baldrFakeHello.Add("光の主に挑戦してください！ 私はあなたに高い意志を買います！");
        baldrFakeSay.Add("Mistiltanでなければ、私は死なないだろう。");
        baldrFakeSay.Add("私は今日Portsetiを見たいと思う。");
        baldrFakeSay.Add("私はどんな神にとっても完璧です。");
        baldrFakeSay.Add("神は追随者を必要としません。");
        baldrFakeSay.Add("殺人の考えを放棄する。");
        baldrFakeAbility.Add("");

        // Hel pools under JP: 2 greetings, 5 taunts, and one line each for the ability and
        // vulnerable getters.
        helHello.Add("私は死者の女神、ヘールです！ あなたは私を女神として奉仕する準備ができていますか？");
        helHello.Add("死を恐れないでください。 それはあなたの前にあります。");
        helSay.Add("死はいつも公正です。");
        helSay.Add("なぜあなたは私の側にいないのですか？");
        helSay.Add("私の兵士になり、私の兵士になれ。");
        helSay.Add("あなたはValhallaに行くことを考えないほうがいいでしょう。");
        helSay.Add("あなたは私を恐れていますか？");
        helAbility.Add("Baldr、立って忠誠を誓う！");
        helVulnerable.Add("どのように私の弱点を見いだす...");

        // Two lines; the draw is 0 or 1.
        baldrAbility.Add("私はあなたを癒すでしょう。");
        baldrAbility.Add("立って、ヘル。");

        // Dictionary entries from here on, so the order of the Add calls does not affect lookups,
        // but each key may appear only once per fill. These four cover the hit-type banners.
        dialogue.Add(d_crit, "最大化被害！");
        dialogue.Add(d_multi, "連続攻撃！");
        dialogue.Add(d_rage, "攻撃速度増加！");
        dialogue.Add(d_ability_used, "能力を使用！");

        // The thirteen effect banners complete the seventeen d_ keys that TYPE.DIALOGUE lookups
        // expect.
        dialogue.Add(d_get_thorned, "可視被害を受けてい！");
        dialogue.Add(d_dodged, "敵注文回避！");
        dialogue.Add(d_cull, "即死！");
        dialogue.Add(d_stunned, "硬直：行動不能");
        dialogue.Add(d_frozen, "冷凍：行動不能、時間停止");
        dialogue.Add(d_blinded, "失明：すべての攻撃を逃した");
        dialogue.Add(d_hexed, "変異：行動不能");
        dialogue.Add(d_threaten, "脅威：すべてのダメージ減少");
        dialogue.Add(d_charged, "突撃：残り時間の減少");
        dialogue.Add(d_burned, "画像：より速い時間の減少");
        dialogue.Add(d_earthquake, "地震：硬直と時間の短縮");
        dialogue.Add(d_plague, "疫病：より速い時間の減少");
        dialogue.Add(d_uber_plague, "強化 疫病：より速い時間の減少");

        // All thirty foe keys, so GetLocalText(key, TYPE.FOE) succeeds for each foe constant.
        // foe_BaldrFakeName and foe_BaldrName are different keys with different display names.
        foeNames.Add(foe_FoxName, "茶色のキツネ");
        foeNames.Add(foe_ChickName, "ひよこ");
        foeNames.Add(foe_ChickenName, "鶏");
        foeNames.Add(foe_RatName, "ラット");
        foeNames.Add(foe_BearName, "クマ");
        foeNames.Add(foe_BanditName, "山賊");
        foeNames.Add(foe_GiantFarmerName, "巨人農家");
        foeNames.Add(foe_GiantWarriorName, "巨人戦士");
        foeNames.Add(foe_BuffaloName, "バッファロー");
        foeNames.Add(foe_MammothName, "マンモス");
        foeNames.Add(foe_UtgardName, "ウートガルザ・ロキ");
        foeNames.Add(foe_SlimeName, "スライム");
        foeNames.Add(foe_GnomeName, "小人");
        foeNames.Add(foe_LesserGnomeName, "下級小人");
        foeNames.Add(foe_DelfShamonName, "ダークエルフの魔術師");
        foeNames.Add(foe_DelfFencerName, "ダークエルフ検査");
        foeNames.Add(foe_DrownedBodyName, "溺れた体");
        foeNames.Add(foe_FrostHorseName, "ユニコーン");
        foeNames.Add(foe_SnowManName, "イエティ");
        foeNames.Add(foe_SnowyWolfName, "霜オオカミ");
        foeNames.Add(foe_TrollName, "トロール");
        foeNames.Add(foe_NidHoggName, "ニーズヘッグ");
        foeNames.Add(foe_WispName, "鬼火");
        foeNames.Add(foe_MagmaName, "溶岩");
        foeNames.Add(foe_LivingSwordName, "生気剣");
        foeNames.Add(foe_FlameGolemName, "火の精霊");
        foeNames.Add(foe_SurtName, "スルト");
        foeNames.Add(foe_BaldrFakeName, "バドル");
        foeNames.Add(foe_HelName, "ヘル");
        foeNames.Add(foe_BaldrName, "脳波バドル");

        // All six map keys.
        mapNames.Add(map_midgar, "ミズガルズ");
        mapNames.Add(map_jotunheim, "ヨトゥンヘイム");
        mapNames.Add(map_svartalfheim, "スヴァルトアールヴヘイム");
        mapNames.Add(map_niflheim, "ニヴルヘイム");
        mapNames.Add(map_muspelheim, "ムスペルヘイム");
        mapNames.Add(map_helheim, "ヘルヘイム");

        // Stat, tab and menu captions all go into uiHolder. Two keys, such as ui_navi_setting and
        // menu_settings, may share a value but never a key.
        uiHolder.Add(ui_b_stat_holder, "基本属性");
        uiHolder.Add(ui_b_stat_TimeLeft, "時間");
        uiHolder.Add(ui_b_stat_Phys, "物理ダメージ増加量");
        uiHolder.Add(ui_b_stat_Elem, "元素被害増加量");
        uiHolder.Add(ui_b_stat_Rate, "毎秒攻撃回数");
        uiHolder.Add(ui_b_stat_CritMod, "最大化被害");
        uiHolder.Add(ui_adv_stat_holder, "高度な属性");
        uiHolder.Add(ui_adv_stat_CritChance, "最大化確率");
        uiHolder.Add(ui_adv_stat_CullChance, "即死確率");
        uiHolder.Add(ui_adv_stat_Boss, "大腸追加ダメージ");
        uiHolder.Add(ui_adv_stat_MultiChance, "連打確率");
        uiHolder.Add(ui_adv_stat_ExtraTime, "延長時間");
        uiHolder.Add(ui_navi_combat, "戦闘");
        uiHolder.Add(ui_combat_details, "詳細");
        uiHolder.Add(ui_combat_status, "状態");
        uiHolder.Add(ui_combat_quests, "Quests");
        uiHolder.Add(ui_navi_upgrade, "成長");
        uiHolder.Add(ui_navi_equipment, "装置");
        uiHolder.Add(ui_navi_passive, "特性");
        uiHolder.Add(ui_navi_setting, "設定");
        // Menu captions in the same dictionary as the ui_ keys; menu_achievement and
        // menu_leaderboard are not among them.
        uiHolder.Add(menu_new_game, "新たなスタート");
        uiHolder.Add(menu_continue, "続いする");
        uiHolder.Add(menu_settings, "設定");
        uiHolder.Add(menu_quit, "終了");
        uiHolder.Add(menu_credit, "製作");
        uiHolder.Add(menu_mute, "ミュート");
        uiHolder.Add(menu_to_main, "初めて");
        uiHolder.Add(menu_back, "戻る");

        // Level-up and class-select texts. The JP ui_current_stat value ends in a full-width colon
        // with no trailing space.
        uiHolder.Add(ui_choose_adv_stats, "増やすには詳細属性を選択してください！");
        uiHolder.Add(ui_current_stat, "現在のレベル：");
        uiHolder.Add(ui_to_next_level, "続行する");
        uiHolder.Add(ui_view_ad, "動画視聴");
        uiHolder.Add(ui_class_str_name, "忍耐");
        // The JP class descriptions separate their points with a single \n, whereas the KR fill
        // uses a blank line (\n\n) between points.
        uiHolder.Add(ui_class_str_desc, "時間がゆっくりとなります。\nダメージ成長率が大幅に増加します。\nたまに注文を回避します。");
        uiHolder.Add(ui_class_str_ability_name, "時間停止");
        uiHolder.Add(ui_class_str_ability_desc, "5秒間の時間を止まりす。");
        uiHolder.Add(ui_class_dex_name, "狂奔");
        uiHolder.Add(ui_class_dex_desc, "15％のクリティカル確率を持って開始します。\n10％の即死確率を持って開始します。");
        uiHolder.Add(ui_class_dex_ability_name, "怒り");
        uiHolder.Add(ui_class_dex_ability_desc, "5秒間クリティカルダメージが増加します。");
        uiHolder.Add(ui_class_int_name, "知力");
        uiHolder.Add(ui_class_int_desc, "ボスモンスターに加えるダメージ量が大幅に成長します。\nクリティカル確率が大幅に成長します。");
        uiHolder.Add(ui_class_int_ability_name, "沈黙");
        uiHolder.Add(ui_class_int_ability_desc, "指定対象の注文をキャンセルします。");


        // Tap prompt, followed by the death-screen and resistance-label entries.
        uiHolder.Add(ui_click, "クリック！");

        // The revive text carries three paragraphs split by \n\n, which the displaying label
        // renders as blank lines.
        uiHolder.Add(ui_you_are_dead, "あなたは死にました。\n\nあなたの勇敢な功績は記憶されるでしょう。");
        uiHolder.Add(ui_revive_at, "現在のマップの1階から始められます。\n\n現在の属性と通貨は保持されます。\n\nもっと強くなって、もう一度挑戦してください。");
        uiHolder.Add(ui_skip, "スキップ");
        uiHolder.Add(ui_physResist, "物理耐性：");
        uiHolder.Add(ui_elemResist, "元素抵抗力：");
        uiHolder.Add(ui_critResist, "最大化被害耐性：");

        // The ending keys are added in a different order than in the other fills, which is
        // harmless because these are dictionary entries.
        uiHolder.Add(ui_ending_gratz, "おめでとう！");
        uiHolder.Add(ui_ending_playtime, "トータルプレイタイム");
        uiHolder.Add(ui_ending_thx, "遊んでくれてありがとう。");
        uiHolder.Add(ui_ending_credit, "Torrevia Games");
        uiHolder.Add(ui_hard, "(困難)");
        
        // All twenty-two passive keys; p_taunt, p_undead and p_low_elem_resi keep English values
        // in this fill.
        passiveNames.Add(p_stone_skin, "ストーンスキン");
        passiveNames.Add(p_bigger, "大より大きい");
        passiveNames.Add(p_elem_resi, "元素の抵抗");
        passiveNames.Add(p_swift, "迅速");
        passiveNames.Add(p_crit_resi, "クリティカル耐性");
        passiveNames.Add(p_division, "分割");
        passiveNames.Add(p_life_regen, "生命再生");
        passiveNames.Add(p_buff_banner, "バフバナー");
        passiveNames.Add(p_revenger, "復讐者");
        passiveNames.Add(p_extra_strong, "非常に強い");
        passiveNames.Add(p_dispel, "ディスペル");
        passiveNames.Add(p_threat, "弱める");
        passiveNames.Add(p_corrosion, "腐食");
        passiveNames.Add(p_thorns, "棘");
        passiveNames.Add(p_taunt, "Taunt");
        passiveNames.Add(p_undead, "Undead");
        passiveNames.Add(p_summoner, "召喚する");
        passiveNames.Add(p_summoned, "召喚された");
        passiveNames.Add(p_fluid, "流体");
        passiveNames.Add(p_boss, "ボス");
        passiveNames.Add(p_animal, "動物");
        passiveNames.Add(p_low_elem_resi, "Lower Elem. Resist");

        // All twenty active-ability keys for TYPE.ACTIVE.
        activeNames.Add(a_chicken_summon_chick, "ひよこ召喚");
        activeNames.Add(a_rat_stick, "しがみつく");
        activeNames.Add(a_bear_bash, "カンタ");
        activeNames.Add(a_bandit_sand_scatter, "砂まき");
        activeNames.Add(a_giant_farmer_buff_banner, "前進の旗");
        activeNames.Add(a_buffalo_rejuvenation, "自然治癒");
        activeNames.Add(a_giant_warrior_thorns, "反撃の姿勢");
        activeNames.Add(a_hex, "変異");
        activeNames.Add(a_summon_lesser_gnome, "小さな小人召喚");
        activeNames.Add(a_freeze, "冷凍");
        activeNames.Add(a_howling, "叫び");
        activeNames.Add(a_charge, "突撃");
        activeNames.Add(a_counter_stance, "反撃の姿勢");
        activeNames.Add(a_melt_weapon, "武器分解");
        activeNames.Add(a_fireball, "火の玉");
        activeNames.Add(a_ground_slam, "地面強打");
        activeNames.Add(a_plague, "疫病");
        activeNames.Add(a_revive, "復活");
        activeNames.Add(a_mirror, "鏡");
        activeNames.Add(a_summon_baldr, "バドルを召喚する");

        // Seven status keys go into uiHolder, starting at s_stun; s_slow, s_weakness, s_confuse
        // and s_poison are not added under JP.
        uiHolder.Add(s_stun, "硬直");
        uiHolder.Add(s_freeze, "冷凍");
        uiHolder.Add(s_blind, "失明");
        uiHolder.Add(s_hex, "変異");
        uiHolder.Add(s_threatened, "弱体化");
        uiHolder.Add(s_burned, "画像");
        uiHolder.Add(s_plague, "疫病");

        // The boss warning and the seven boss-tip entries. The tip keys equal foe-name strings,
        // which is allowed because they land in uiHolder, not foeNames.
        uiHolder.Add(ui_warn_boss, "警告！");
        uiHolder.Add(ui_tip_bandit, "あなたに注意を促す。");
        uiHolder.Add(ui_tip_utgard, "飛んでくる注文を塞いでください。");
        uiHolder.Add(ui_tip_dbody, "水死体は元素の被害に脆弱します。");
        uiHolder.Add(ui_tip_nidhogg, "変異を気をつけてください。");
        uiHolder.Add(ui_tip_surt, "テレスルの敷地は戦う間、強くなります。 迅速に処理してください。");
        uiHolder.Add(ui_tip_baldr, "発作は容易です。");
        uiHolder.Add(ui_tip_hel, "ヘルの無敵状態をキャンセルさせなければなりません。");

        // Fifteen tips, so GetTipsRandomly draws an index from 0 to 14 under JP.
        tips.Add("すべての高度な属性は強力です。");
        tips.Add("あなたが呪文をブロックすると、瞬時に攻撃速度を得る。");
        tips.Add("あなたの敵の特性を知る。");
        tips.Add("反射のダメージに注意してください。");
        tips.Add("ターゲットはいつでも変更できます。");
        tips.Add("あなたはいつでも攻撃を止めることができます。");
        tips.Add("自分の能力をうまく使います。");
        tips.Add("強力な敵をまず殺す。");
        tips.Add("統計と通貨は自動的に保存されます。");
        tips.Add("あなたが死んでも、あなたはあなたの統計と通貨を保存することができます。");
        tips.Add("あなたが楽しむなら、私たちのアプリを評価してください。");
        tips.Add("プレイしていただきありがとうございます。");
        tips.Add("広告を見ることは開発者にとって大きな助けになります。");
        tips.Add("コインを集めて強くなる");
        tips.Add("私たちが進むにつれて、様々な敵が現れます。");

        // Six loading lines, so GetLoadingRandomly draws 0 to 5 under JP.
        loadings.Add("武器を掃除する...");
        loadings.Add("ポーションを取る...");
        loadings.Add("トレーニングフェンシング...");
        loadings.Add("鶏に餌を与える...");
        loadings.Add("冒険の準備をする...");
        loadings.Add("庭をきれいにする...");
    }

    
    /// <summary>
    /// Traditional Chinese fill, chosen by LANGUAGE.CN. It has no entries for s_slow,
    /// s_weakness, s_confuse or s_poison, so a TYPE.UI lookup of those keys throws under this
    /// language.
    /// </summary>
    private void FillDictionaryCN()
    {

        // This fill adds the transition lists before tutoDial, unlike the JP fill. That is
        // harmless, because each list keeps its own positions no matter which list is filled
        // first.
        banditDial.Add("从现在开始，是巨人之地的约坦海姆。");
        banditDial.Add("小心不要踩在巨人身上！");
        utgardDial.Add("从现在起，这是黑暗仙女的土地。");
        utgardDial.Add("不要靠近沼泽，因为你可能会被斯莱姆袭击。");
        dbodyDial.Add("从现在开始......呃，沟渠和冰川之地Niflheim...");
        dbodyDial.Add("很冷 ...");
        nidhoggDial.Add("从现在开始...这是热浪之地Muspelheim的土地");
        nidhoggDial.Add("太热了，不久就是Jormungandr的巢了。");
        nidhoggDial.Add("让我们做更多的工作！");
        surtDial.Add("这是......海尔海姆。");
        surtDial.Add("冷酷而寂寞......这是死亡之地。");
        surtDial.Add("停！");
        surtDial.Add("这个邪恶的女巫...我不能让你走了！");
        baldrDial.Add("这个愚蠢的...");
        baldrDial.Add("为什么活着的人类和死亡女神一起出现？");
        baldrDial.Add("？！");
        baldrDial.Add("你看，我猜你不认得这个表情......");
        baldrDial.Add("男人，你被愚弄了。");
        baldrDial.Add("你身后是死者的女神赫拉。");
        baldrDial.Add("?????");
        baldrDial.Add("...我要保密，直到最后。");
        baldrDial.Add("为什么是我 ...？");
        baldrDial.Add("哈哈哈......");
        baldrDial.Add("“一条大黑蛇......”");
        baldrDial.Add("是的，这是我。");
        baldrDial.Add("我杀死了Midgard的所有战士。");
        baldrDial.Add("为什么？");
        baldrDial.Add("这是因为上帝的王奥丁给我的家庭蒙羞。");
        baldrDial.Add("当Loki的孩子害怕Lagnarok，");
        baldrDial.Add("我的第一个兄弟束缚在永恒的链条中");
        baldrDial.Add("我的二哥把它扔进了深海。");
        baldrDial.Add("这是他最大的错误，让我一个人呆着，因为他看起来软弱无力。");
        baldrDial.Add("我决定反抗");
        baldrDial.Add("随着勇士们的灵魂，我做了一个地狱团队攻击奥丁住在的阿斯加德。");
        baldrDial.Add("连续五天，我杀死了米德加德的所有战士，把他们带到海尔海姆，");
        baldrDial.Add("这只比奥丁的军团少一个。");
        baldrDial.Add("所以我跟着你");
        baldrDial.Add("愚蠢，无用，无与伦比，");
        baldrDial.Add("做一个有价值的战士。");
        baldrDial.Add("有天赋。你比我想象的更好地跟着我。");
        baldrDial.Add("甚至不知道我是谁杀了你的父亲...哈哈！");
        baldrDial.Add("......");
        baldrDial.Add("我为什么要告诉你这些事情？");
        baldrDial.Add("现在发生什么并不重要。");
        baldrDial.Add("你已经很好的杀了很多怪物，");
        baldrDial.Add("你将成为我地狱团队的最后一名士兵。");
        baldrDial.Add("在你的膝盖上。");
        baldrDial.Add("我是死者的女神，赫尔！你准备好为我服务作为女神吗？");

        // Thirty-five tutorial lines in the same story order as the other fills, so GetTutoDial
        // indices line up across languages.
        tutoDial.Add("必须找到一条杀死父亲的大蛇");
        tutoDial.Add("我们去森林吧！");
        tutoDial.Add("你要去哪儿，孩子？");
        tutoDial.Add("你是...勇敢的阿斯特丽德！");
        tutoDial.Add("复仇之旅将漫长而艰难...");
        tutoDial.Add("我从小就见过你。 你的悲伤也被理解了");
        tutoDial.Add("如果你想离开这条路...超越我！");
        tutoDial.Add("继续，兄弟...");
        tutoDial.Add("哎哟!");
        tutoDial.Add("你还好吗？");
        tutoDial.Add("我的上帝，伤口...！");
        tutoDial.Add("我会对你的！");
        tutoDial.Add("你现在会好起来的。");
        tutoDial.Add("我不知道你是谁，但是谢谢你。");
        tutoDial.Add("这个地方是经常出现熊和盗贼的危险地方。 你在旅行吗？");
        tutoDial.Add("我正在为我父亲的报复寻找一条大而</s> </s>的蛇。");
        tutoDial.Add("你有没有听说过一条蛇咬战士的故事？");
        tutoDial.Add("我知道 ...");
        tutoDial.Add("蛇的名字是Jormungandr。");
        tutoDial.Add("他也是我父亲的敌人。");
        tutoDial.Add("!!");
        tutoDial.Add("你的父亲...");
        tutoDial.Add("是的，有一天早上他被发现死在床上。");
        tutoDial.Add("他的脚踝上有一条蛇咬伤痕迹。");
        tutoDial.Add("你知道蛇在哪里吗？");
        tutoDial.Add("是的我知道。");
        tutoDial.Add("在巨人“尤通海姆”的土地之外，比黑暗仙女“Svartalfheim”的土地更远，");
        tutoDial.Add("穿过暴风雪，'Niflheim'和火球雨'Muspelheim'，");
        tutoDial.Add("有一个巨大的蛇'Jormungandr'巢。");
        tutoDial.Add("比这个世界的底部还深");
        tutoDial.Add("我也为了父亲的报复而去旅行。");
        tutoDial.Add("所有你需要做的只是简单的魔术...");
        tutoDial.Add("你能和我一起去吗？");
        tutoDial.Add("[Hel加入了派对！]");
        tutoDial.Add("如果再次受到伤害，我会待你的！");

        // Bandit pools under CN: 3 greetings, 4 taunts, 3 ability lines.
        banditHello.Add("土匪并不全是坏事，但我很糟糕！");
        banditHello.Add("维京人来到这里已经很久了，所以死了！");
        banditHello.Add("如果你想过去这个地方，打我！");
        banditSay.Add("有几次我是一个海盗。");
        banditSay.Add("不要忽视它作为你的第一个老板。");
        banditSay.Add("荣誉只是一个呐喊。");
        banditSay.Add("我也喜欢坏事。");
        banditAbility.Add("做任何事情来赢得！");
        banditAbility.Add("我会遮住你的眼睛！");
        banditAbility.Add("我是懦夫吗？ 恶棍是胆小鬼！");

        utgardHello.Add("我是Utgard的统治者Loki！");
        utgardHello.Add("雷神无法战胜我，你能赢吗？");
        utgardHello.Add("一切都只是一个虚荣。");
        utgardSay.Add("即使是伟大的托尔也没有赢得我的魔力。");
        utgardSay.Add("我不只是一个战士，我很神奇。");
        utgardSay.Add("有许多肌肉存在并不是无知的。");
        utgardSay.Add("你不能让我失望");
        utgardAbility.Add("我是谁？");
        utgardAbility.Add("眼见不是一切。");
        utgardAbility.Add("面对另一个我！");

        // Drowned-body pools under CN: 3 greetings, 5 taunts, 2 ability lines.
        dbodyHello.Add("人类的气味...已经很久了...！");
        dbodyHello.Add("死亡总是在...我会在这里杀了你");
        dbodyHello.Add("你在这里认识我。");
        dbodySay.Add("我会把你沉浸在黑暗中。");
        dbodySay.Add("死亡总是靠近...");
        dbodySay.Add("我诅咒那些杀死我的人");
        dbodySay.Add("我会让你成为同一个身体");
        dbodySay.Add("真的很烦人");
        dbodyAbility.Add("我是一个死尸...我会再次处理你！");
        dbodyAbility.Add("这个玩笑已经结束了，我会真诚地对待你！");

        // Nidhogg pools under CN: 2 greetings, 3 taunts, 2 ability lines.
        nidhoggHello.Add("我是一只蜥蜴，不是龙！");
        nidhoggHello.Add("你准备好品尝我的毒药了吗？");
        nidhoggSay.Add("我需要看到与Halesbell的战斗。");
        nidhoggSay.Add("如何处理饥饿。");
        nidhoggSay.Add("我只需要吃它。");
        nidhoggAbility.Add("让我们看看需要多长时间〜？");
        nidhoggAbility.Add("我的毒药瞬间传开！");

        // Surt pools under CN match the JP sizes: 2, 5, 2, 1 and 2.
        surtHello.Add("我将用我的剑焚烧一切！");
        surtHello.Add("我将用我的双手清理那充满腐败的土地！");
        surtSay.Add("这是你我的高度。");
        surtSay.Add("它真的会赢得我吗？");
        surtSay.Add("这种乏味");
        surtSay.Add("放弃就更好了。");
        surtSay.Add("感觉压倒性的差异");
        surtAbilityMiss.Add("现在，我们可以试试吗？");
        surtAbilityMiss.Add("攻击太简单了。");
        surtAbilityThorn.Add("你如何看待你的攻击？");
        surtAbilityFireball.Add("我会烧你一炉");
        surtAbilityFireball.Add("你的身体会燃烧！");

        // One greeting and one ability entry make those two getters fixed under CN.
        baldrFakeHello.Add("挑战光明之主！ 我会买你高的意志！");
        baldrFakeSay.Add("如果不是垃圾，我不会死的。");
        baldrFakeSay.Add("我今天想看看Portseti。");
        baldrFakeSay.Add("我对任何上帝都是完美的。");
        baldrFakeSay.Add("上帝不需要追随者。");
        baldrFakeSay.Add("放弃杀人的想法。");
        baldrFakeAbility.Add("");

        // Hel pools: 2 greetings, 5 taunts, one ability line and one vulnerable line.
        helHello.Add("我是死者的女神，赫尔！ 你准备好为我服务作为女神吗？");
        helHello.Add("不要害怕死亡。 这是正确的在你面前。");
        helSay.Add("死亡总是公平的。");
        helSay.Add("为什么你现在不在我身边？");
        helSay.Add("当我的士兵，做我的士兵。");
        helSay.Add("你最好不要去瓦尔哈拉考虑。");
        helSay.Add("你怕我吗？");
        helAbility.Add("秃顶，站起来，效忠！");
        helVulnerable.Add("你怎么敢找到我的弱点");

        baldrAbility.Add("呃，我会医治你的。");
        baldrAbility.Add("站稳，Hel。");

        // All seventeen d_ keys, so DIALOGUE lookups work the same as in every other fill.
        dialogue.Add(d_crit, "最大化伤害！");
        dialogue.Add(d_multi, "多重攻击！");
        dialogue.Add(d_rage, "攻击加快！");
        dialogue.Add(d_ability_used, "使用能力！");
        dialogue.Add(d_get_thorned, "得到刺伤害！");
        dialogue.Add(d_dodged, "避免订购！");
        dialogue.Add(d_cull, "当场死亡！");
        dialogue.Add(d_stunned, "眩晕：无法攻击");
        dialogue.Add(d_frozen, "冻结：无法攻击，时间停止");
        dialogue.Add(d_blinded, "盲目：错过了所有的攻击");
        dialogue.Add(d_hexed, "变形：无法攻击");
        dialogue.Add(d_threaten, "威胁：减少所有损失");
        dialogue.Add(d_charged, "赶：减少剩下的时间");
        dialogue.Add(d_burned, "烧伤：时间过的更快");
        dialogue.Add(d_earthquake, "地震：减少时间，无法攻击");
        dialogue.Add(d_plague, "瘟疫：时间越来越快");
        dialogue.Add(d_uber_plague, "超级瘟疫：时间越来越快");

        // All thirty foe keys; under CN, GetLocalText("fox", TYPE.FOE) returns this entry.
        foeNames.Add(foe_FoxName, "狐狸");
        foeNames.Add(foe_ChickName, "小鸡");
        foeNames.Add(foe_ChickenName, "鸡");
        foeNames.Add(foe_RatName, "鼠");
        foeNames.Add(foe_BearName, "熊");
        foeNames.Add(foe_BanditName, "流氓");
        foeNames.Add(foe_GiantFarmerName, "巨型农民");
        foeNames.Add(foe_GiantWarriorName, "巨人战士");
        foeNames.Add(foe_BuffaloName, "水牛");
        foeNames.Add(foe_MammothName, "长毛象");
        foeNames.Add(foe_UtgardName, "烏特迦·洛奇");
        foeNames.Add(foe_SlimeName, "粘液");
        foeNames.Add(foe_GnomeName, "地精");
        foeNames.Add(foe_LesserGnomeName, "矮小的矮人");
        foeNames.Add(foe_DelfShamonName, "黑暗精灵萨满");
        foeNames.Add(foe_DelfFencerName, "黑暗精灵击剑者");
        foeNames.Add(foe_DrownedBodyName, "淹死的身体");
        foeNames.Add(foe_FrostHorseName, "独角兽");
        foeNames.Add(foe_SnowManName, "雪人");
        foeNames.Add(foe_SnowyWolfName, "冰霜狼");
        foeNames.Add(foe_TrollName, "巨魔");
        foeNames.Add(foe_NidHoggName, "尼德霍格");
        foeNames.Add(foe_WispName, "缕");
        foeNames.Add(foe_MagmaName, "岩浆");
        foeNames.Add(foe_LivingSwordName, "生剑");
        foeNames.Add(foe_FlameGolemName, "火焰傀儡");
        foeNames.Add(foe_SurtName, "史爾特爾");
        foeNames.Add(foe_BaldrFakeName, "巴德爾");
        foeNames.Add(foe_HelName, "赫尔");
        foeNames.Add(foe_BaldrName, "洗脑巴德爾");

        // All six map keys.
        mapNames.Add(map_midgar, "人类世界");
        mapNames.Add(map_jotunheim, "約頓海姆");
        mapNames.Add(map_svartalfheim, "亞爾夫海姆");
        mapNames.Add(map_niflheim, "尼福爾海姆");
        mapNames.Add(map_muspelheim, "穆斯貝爾海姆");
        mapNames.Add(map_helheim, "冥界");

        // Stat, tab and menu captions in uiHolder, the same key set as the JP block.
        uiHolder.Add(ui_b_stat_holder, "基本属性");
        uiHolder.Add(ui_b_stat_TimeLeft, "时间");
        uiHolder.Add(ui_b_stat_Phys, "物理伤害");
        uiHolder.Add(ui_b_stat_Elem, "元素伤害");
        uiHolder.Add(ui_b_stat_Rate, "每秒攻击");
        uiHolder.Add(ui_b_stat_CritMod, "重击伤害");
        uiHolder.Add(ui_adv_stat_holder, "高级属性");
        uiHolder.Add(ui_adv_stat_CritChance, "关键命中机会");
        uiHolder.Add(ui_adv_stat_CullChance, "剔除机会");
        uiHolder.Add(ui_adv_stat_Boss, "老板伤害乘数");
        uiHolder.Add(ui_adv_stat_MultiChance, "多重机会");
        uiHolder.Add(ui_adv_stat_ExtraTime, "额外的时间");
        uiHolder.Add(ui_navi_combat, "战斗");
        uiHolder.Add(ui_combat_details, "细节");
        uiHolder.Add(ui_combat_status, "状态");
        uiHolder.Add(ui_combat_quests, "Quests");
        uiHolder.Add(ui_navi_upgrade, "升级");
        uiHolder.Add(ui_navi_equipment, "设备");
        uiHolder.Add(ui_navi_passive, "特性");
        uiHolder.Add(ui_navi_setting, "设置");
        uiHolder.Add(menu_new_game, "新游戏");
        uiHolder.Add(menu_continue, "继续");
        uiHolder.Add(menu_settings, "设置");
        uiHolder.Add(menu_quit, "放弃");
        uiHolder.Add(menu_credit, "制作");
        uiHolder.Add(menu_mute, "静音");
        uiHolder.Add(menu_to_main, "主菜单");
        uiHolder.Add(menu_back, "后");
        
        // Under CN the ui_current_stat value ends in a full-width colon, so a number appended to
        // it has no space before it.
        uiHolder.Add(ui_choose_adv_stats, "选择你的高级属性来增加！");
        uiHolder.Add(ui_current_stat, "当前水平：");
        uiHolder.Add(ui_to_next_level, "继续");
        uiHolder.Add(ui_view_ad, "观看视频");
        uiHolder.Add(ui_class_str_name, "毅力");
        // Single \n separators between description points, as in JP and EN.
        uiHolder.Add(ui_class_str_desc, "时间过的越来越慢。\n有很高的受害增长率。\n有时会避免咒语。");
        uiHolder.Add(ui_class_str_ability_name, "时间静止");
        uiHolder.Add(ui_class_str_ability_desc, "时间静止5秒钟。");
        uiHolder.Add(ui_class_dex_name, "疯狂");
        uiHolder.Add(ui_class_dex_desc, "以15%的“极大化概率”开始游戏。\n以10%的“卽死概率”开始游戏。");
        uiHolder.Add(ui_class_dex_ability_name, "愤怒");
        uiHolder.Add(ui_class_dex_ability_desc, "接下来5秒, 极大化危害加剧。");
        uiHolder.Add(ui_class_int_name, "智力");
        uiHolder.Add(ui_class_int_desc, "有很高的“把头受害”增长率。\n有很高的“极大化概率”增长率。");
        uiHolder.Add(ui_class_int_ability_name, "沉默");
        uiHolder.Add(ui_class_int_ability_desc, "取消指定对象的咒语。");



        // Tap prompt, then the death-screen texts.
        uiHolder.Add(ui_click, "点击！");

        // The CN revive text has one \n\n break where the EN and KR versions have two.
        uiHolder.Add(ui_you_are_dead, "你已经死了。\n\n你的价值将被记住。");
        uiHolder.Add(ui_revive_at, "您可以从当前地图的一楼开始。\n\n当前属性和货币被保留。 加强，再试一次。");
        uiHolder.Add(ui_skip, "跳跃");
        uiHolder.Add(ui_physResist, "身体抵抗力：");
        uiHolder.Add(ui_elemResist, "元素电阻：");
        uiHolder.Add(ui_critResist, "关键伤害抵抗力：");

        // Ending texts and the difficulty suffix.
        uiHolder.Add(ui_ending_playtime, "总播放时间");
        uiHolder.Add(ui_ending_gratz, "恭喜！");
        uiHolder.Add(ui_ending_thx, "谢谢你来玩。");
        uiHolder.Add(ui_ending_credit, "Torrevia Games");

        uiHolder.Add(ui_hard, "(困难)");

        // All twenty-two passive keys; p_summoner and p_summoned share one display value here,
        // which is allowed because only keys must be unique.
        passiveNames.Add(p_stone_skin, "石皮肤");
        passiveNames.Add(p_bigger, "大");
        passiveNames.Add(p_elem_resi, "元素抵抗");
        passiveNames.Add(p_swift, "迅速");
        passiveNames.Add(p_crit_resi, "临界阻力");
        passiveNames.Add(p_division, "师");
        passiveNames.Add(p_life_regen, "生命再生");
        passiveNames.Add(p_buff_banner, "增益横幅");
        passiveNames.Add(p_revenger, "复仇者");
        passiveNames.Add(p_extra_strong, "超强");
        passiveNames.Add(p_dispel, "Dispel");
        passiveNames.Add(p_threat, "削弱");
        passiveNames.Add(p_corrosion, "腐蚀");
        passiveNames.Add(p_thorns, "荆棘");
        passiveNames.Add(p_taunt, "Taunt");
        passiveNames.Add(p_undead, "Undead");
        passiveNames.Add(p_summoner, "召唤");
        passiveNames.Add(p_summoned, "召唤");
        passiveNames.Add(p_fluid, "流体");
        passiveNames.Add(p_boss, "首席");
        passiveNames.Add(p_animal, "动物");
        passiveNames.Add(p_low_elem_resi, "Lower Elem. Resist");


        // All twenty active keys.
        activeNames.Add(a_chicken_summon_chick, "召唤小鸡");
        activeNames.Add(a_rat_stick, "粘");
        activeNames.Add(a_bear_bash, "进攻");
        activeNames.Add(a_bandit_sand_scatter, "沙子散射");
        activeNames.Add(a_giant_farmer_buff_banner, "增益横幅");
        activeNames.Add(a_buffalo_rejuvenation, "回春");
        activeNames.Add(a_giant_warrior_thorns, "荆棘");
        activeNames.Add(a_hex, "诅咒");
        activeNames.Add(a_summon_lesser_gnome, "召唤小侏儒");
        activeNames.Add(a_freeze, "冻结");
        activeNames.Add(a_howling, "嚎叫");
        activeNames.Add(a_charge, "冲锋");
        activeNames.Add(a_counter_stance, "柜台立场");
        activeNames.Add(a_melt_weapon, "融化武器");
        activeNames.Add(a_fireball, "火球");
        activeNames.Add(a_ground_slam, "地面大满贯");
        activeNames.Add(a_plague, "鼠疫");
        activeNames.Add(a_revive, "复活");
        activeNames.Add(a_mirror, "镜子");
        activeNames.Add(a_summon_baldr, "召唤巴德爾");

        // Seven status keys from s_stun onward, as the summary above this method states.
        uiHolder.Add(s_stun, "眩晕");
        uiHolder.Add(s_freeze, "冻结");
        uiHolder.Add(s_blind, "盲目");
        uiHolder.Add(s_hex, "变形");
        uiHolder.Add(s_threatened, "削弱");
        uiHolder.Add(s_burned, "烧");
        uiHolder.Add(s_plague, "瘟疫");

        // Boss warning and the seven boss tips, keyed by the foe-name strings.
        uiHolder.Add(ui_warn_boss, "警告！");
        uiHolder.Add(ui_tip_bandit, "小心打磨。");
        uiHolder.Add(ui_tip_utgard, "停止你的飞行订单。");
        uiHolder.Add(ui_tip_dbody, "滥用者容易受到元素损害。");
        uiHolder.Add(ui_tip_nidhogg, "小心突变。");
        uiHolder.Add(ui_tip_surt, "争吵期间会变强。 请迅速处理。");
        uiHolder.Add(ui_tip_baldr, "巴德是一个容易的对手。");
        uiHolder.Add(ui_tip_hel, "你必须取消地狱的无敌状态。");

        // Fifteen tips, an index draw from 0 to 14.
        tips.Add("所有高级属性都很强大。");
        tips.Add("当你阻止一个咒语时，获得攻击速度一会儿。");
        tips.Add("知道你的敌人的特点。");
        tips.Add("注意反射损伤。");
        tips.Add("您可以随时更改目标。");
        tips.Add("你可以随时停止攻击。");
        tips.Add("善用自己的能力。");
        tips.Add("首先杀死强大的敌人。");
        tips.Add("统计和货币会自动保存。");
        tips.Add("即使你死了，你也可以保存你的统计数据和货币。");
        tips.Add("如果你喜欢，请评价我们的应用程序。");
        tips.Add("谢谢你来玩。");
        tips.Add("观看广告对开发人员有很大的帮助。");
        tips.Add("收集硬币，变得更强。");
        tips.Add("随着我们前进，各种敌人出现了。");

        // Six loading lines, an index draw from 0 to 5.
        loadings.Add("清理武器...");
        loadings.Add("服用一些魔药");
        loadings.Add("训练击剑...");
        loadings.Add("喂鸡...");
        loadings.Add("为冒险做准备...");
        loadings.Add("清理院子...");

    }
    
    /// <summary>
    /// Loads the Korean text. CheckUsersLanguage runs this fill both for LANGUAGE.KR and for any
    /// saved index outside the four known values. It is the only fill that adds all eleven s_
    /// status keys, and its random pools are the largest of the four.
    /// </summary>
    private void FillDictionaryKR()
    {
        // Bandit pools under KR: 4 greetings, 5 taunts, 3 ability lines, so GetBanditHello draws 0
        // to 3.
        banditHello.Add("산적이라고 모두 나쁜 건 아니야.. 하지만 난 나쁘다!");
        banditHello.Add("내가 왜 산적인지 아나? 산에 있기 때문이지!");
        banditHello.Add("여길 다니는 바이킹은 오랜만이군.. 그러니 죽어라!");
        banditHello.Add("여길 지나가고 싶다면 나를 쓰러트려라!");
        banditSay.Add("나도 바이킹이었던 시절이 있었지.");
        banditSay.Add("첫 보스라고 무시하지 마.");
        banditSay.Add("꼬맹이라고 봐주지 않는다.");
        banditSay.Add("명예는 그저 겉치레일 뿐이다.");
        banditSay.Add("역시 난 나쁜 짓이 어울려.");
        banditAbility.Add("이기기 위해선 뭐든 한다!");
        banditAbility.Add("눈을 가려주마!");
        banditAbility.Add("비겁하다고? 악당은 비겁한 법!");

        // Utgard pools under KR: 3 greetings, 6 taunts and 4 ability lines.
        utgardHello.Add("난 우트가르트의 군주, 로키다!");
        utgardHello.Add("토르도 이기지 못한 나를, 네가 이길 수 있을까?");
        utgardHello.Add("모든 건 허상에 불과하지.");
        utgardSay.Add("위대한 토르마저 나의 마법엔 당해내지 못했지.");
        utgardSay.Add("네가 생각하는 그 로키가 아니라고.");
        utgardSay.Add("난 싸움만 아니라 마법에도 능하지.");
        utgardSay.Add("근육이 많다고 무식한 건 아니다.");
        utgardSay.Add("날 쓰러트릴 순 없다.");
        utgardSay.Add("넌 마법도 필요 없을 것 같군.");
        utgardAbility.Add("과연 누가 진짜일까?");
        utgardAbility.Add("보이는 게 다가 아니다.");
        utgardAbility.Add("과연 네가 간파할 수 있을까?");
        utgardAbility.Add("또 다른 나를 마주 하라!");


        // Drowned-body pools under KR: 3 greetings, 5 taunts and 3 ability lines.
        dbodyHello.Add("인간의 냄새.. 오랜만이군.. 크큭..!");
        dbodyHello.Add("죽음은 늘 곁에 있는 법.. 여기서 죽여주마...");
        dbodyHello.Add("용케 여기까지 오다니.. 나에게 걸맞은 상대로군.. 후후..");
        dbodySay.Add("어둠으로 잠식시켜주마..");
        dbodySay.Add("죽음은 늘 가까이 있지...");
        dbodySay.Add("날 죽인 녀석들을 저주한다...");
        dbodySay.Add("나와 같은 몸으로 만들어주지...");
        dbodySay.Add("정말 귀찮게 구는군...");
        dbodyAbility.Add("죽였다고 안심하지 말아라...");
        dbodyAbility.Add("난 죽음을 초월한 몸... 다시 상대해주지..!");
        dbodyAbility.Add("장난은 여기서 끝이다.. 진심으로 상대해주마!");

        // nidhoggHello and nidhoggAbility receive the same three lines, so both getters draw from
        // identical text; nidhoggSay has five.
        nidhoggHello.Add("얼마나 버틸 수 있는지 볼까~?");
        nidhoggHello.Add("내 독은 순식간에 퍼져나가지!");
        nidhoggHello.Add("해독은 불가능하다!");
        nidhoggSay.Add("다시 세계수를 갉아먹으러 가고 싶어.");
        nidhoggSay.Add("인간도 제일 가는 별 미지.");
        nidhoggSay.Add("흐레스벨그 녀석이랑 승부를 봐야겠어.");
        nidhoggSay.Add("배고픈 걸 어떡하라고.");
        nidhoggSay.Add("그냥 잡아먹어야겠어.");
        nidhoggAbility.Add("얼마나 버틸 수 있는지 볼까~?");
        nidhoggAbility.Add("내 독은 순식간에 퍼져나가지!");
        nidhoggAbility.Add("해독은 불가능하다!");

        // Surt pools under KR: 2 greetings, 6 taunts, then 2, 1 and 2 ability lines.
        surtHello.Add("나의 검으로 모든 것을 태워버리겠다!");
        surtHello.Add("이 부패로 가득 찬 땅을 내 손으로 정화시키겠다!");
        surtSay.Add("이게 너와 나의 눈높이다.");
        surtSay.Add("과연 날 이길 수 있을까?");
        surtSay.Add("너무 시시하군.");
        surtSay.Add("그냥 포기하는 게 나을 거다.");
        surtSay.Add("압도적인 차이를 느껴보아라.");
        surtSay.Add("한낱 인간 주제에...");
        surtAbilityMiss.Add("이제 진심으로 해볼까?");
        surtAbilityMiss.Add("공격이 너무 단순하군.");
        surtAbilityThorn.Add("네 공격에 맞는 기분은 어떤가?");
        surtAbilityFireball.Add("불태워주마!");
        surtAbilityFireball.Add("너의 몸은 불탈 것이다!");

        // Two greetings here, against one in the other fills; baldrFakeAbility still gets a single
        // entry.
        baldrFakeHello.Add("어느 공격에도 죽지 않는 날 네가 쓰러트릴 수 있을까?");
        baldrFakeHello.Add("빛의 신에게 도전하다니! 너의 의지는 높게 사주마!");
        baldrFakeSay.Add("미스틸테인만 아니라면 난 죽지 않지.");
        baldrFakeSay.Add("오늘따라 포르세티가 보고 싶어지는군.");
        baldrFakeSay.Add("난 어떤 신보다도 완벽하다.");
        baldrFakeSay.Add("신은 추종자가 필요하지 않지.");
        baldrFakeSay.Add("죽이려는 생각은 버려라.");
        baldrFakeAbility.Add("");

        // Hel pools: 2 greetings, 5 taunts, one ability line and one vulnerable line.
        helHello.Add("난 죽은 자들의 여신, 헬이다! 날 여신으로 받들 준비는 되었겠지?");
        helHello.Add("죽음을 두려워하지 마라. 바로 네 앞에 있으니.");
        helSay.Add("죽음은 언제나 공평한 법이다.");
        helSay.Add("지금이라도 내 편이 되는 게 어때?");
        helSay.Add("죽어서 나의 병사가 되어라.");
        helSay.Add("발할라에 갈 생각은 하지 않는 게 좋을 거야.");
        helSay.Add("내가 두려운가?");
        helAbility.Add("발드르여, 일어나 충성을 바쳐라!");
        helVulnerable.Add("크윽.. 내 약점을 드러내다니...");

        // Two lines, so GetBaldrAbility draws 0 or 1.
        baldrAbility.Add("헬이시여, 보호해드리겠습니다.");
        baldrAbility.Add("굳건히 서십시오, 헬이시여.");

        // Thirty-five tutorial lines in story order; position n here must describe the same moment
        // as position n in the other fills.
        tutoDial.Add("아버지를 물어 죽인 커다랗고 새까만 뱀을 찾아야 해...");
        tutoDial.Add("일단 숲으로 가 보자!");
        tutoDial.Add("어딜 가려는 거냐 꼬마야...");
        tutoDial.Add("너는... 용맹한 아스트리드!");
        tutoDial.Add("복수를 위한 여정은 길고 험난할 거다...");
        tutoDial.Add("난 병아리때부터 널 봐왔지. 네 슬픔도 이해는 가지만...");
        tutoDial.Add("길을 떠나려거든... 이 나를 넘어서 가라!");
        tutoDial.Add("다녀와라, 형제여...");
        tutoDial.Add("아악!");
        tutoDial.Add("괜찮으세요?");
        tutoDial.Add("세상에, 상처가...!");
        tutoDial.Add("제가 치료해드릴게요!");
        tutoDial.Add("이제 괜찮을 거예요.");
        tutoDial.Add("누구신지는 모르겠지만... 감사합니다.");
        tutoDial.Add("이 주변은 곰과 산적들이 자주 나타나는 위험한 곳인데, 여행 중이신가요?");
        tutoDial.Add("아버지의 복수를 위해서 커다랗고 새까만 뱀을 찾고 있어요.");
        tutoDial.Add("혹시 전사들을 물어 죽이는 뱀의 이야기를 들어본 적 있으신가요?");
        tutoDial.Add("알고 있어요...");
        tutoDial.Add("그 뱀의 이름은 요르문간드.");
        tutoDial.Add("제 아버지의 원수이기도 해요.");
        tutoDial.Add("!!");
        tutoDial.Add("당신의 아버지도...");
        tutoDial.Add("네, 어느 날 아침 갑자기 침대에서 죽은 채로 발견되셨죠.");
        tutoDial.Add("발목에 뱀의 이빨 자국이 있는 채로 말이에요.");
        tutoDial.Add("당신은 그 뱀이 어디에 있는지 알고 있나요?");
        tutoDial.Add("네, 알고 있어요.");
        tutoDial.Add("거인의 땅 '요툰헤임' 너머의, 어둠 요정들의 땅 '스바르트알프헤임'보다도 더 멀리,");
        tutoDial.Add("눈폭풍이 휘몰아치는 '니플헤임'과 불덩이가 비처럼 내려오는 '무스펠헤임'을 지나가면");
        tutoDial.Add("거대한 뱀 '요르문간드'의 둥지가 있다고 해요.");
        tutoDial.Add("이 세상의 밑바닥보다도... 더 깊은 곳에...");
        tutoDial.Add("저도 아버지의 복수를 위해 여행 중이었어요.");
        tutoDial.Add("할 줄 아는 거라곤 간단한 마법뿐이지만..");
        tutoDial.Add("함께 가주실 수 있나요?");
        tutoDial.Add("[헬이 동료로 합류했다!]");
        tutoDial.Add("다치면 제가 치료해 드릴게요!");

        // Transition lists, 2, 2, 2 and 3 lines, which the caller receives as whole lists.
        banditDial.Add("이제부터 거인들의 땅인 요툰헤임이에요.");
        banditDial.Add("거인에게 밟히지 않도록 조심해요!");
        utgardDial.Add("이제부터 어둠 요정들의 땅인 스바르트알프헤임이에요.");
        utgardDial.Add("슬라임에게 습격당할 수 있으니 늪에 가까이 다가가지 마세요.");
        dbodyDial.Add("이제부터... 허, 헐음과 빙하의 땅인 니흘헤임 히헤효...");
        dbodyDial.Add("너모... 너모 추워엇...");
        nidhoggDial.Add("이제부터... 폭염의 땅 무스펠헤임이에요...");
        nidhoggDial.Add("너무너무 덥지만... 이제 곧 요르문간드의 둥지에요");
        nidhoggDial.Add("조금만 더 힘내서 가요!");
        surtDial.Add("이곳은... 헬헤임.");
        surtDial.Add("춥고 쓸쓸한... 죽은 자들의 땅이에요.");
        surtDial.Add("거기까지다.");
        surtDial.Add("이 사악한 마녀... 더 이상 날뛰게 둘 수 없다!");
        // Thirty-five Baldr scene lines followed by nothing else, so GetBaldrDial(34) returns the
        // final line.
        baldrDial.Add("이런 어리석은...");
        baldrDial.Add("살아있는 인간이 왜 죽음의 여신과 어울리고 있지...?");
        baldrDial.Add("?!");
        baldrDial.Add("그 표정을 보니 몰랐던 모양이군...");
        baldrDial.Add("인간이여, 너는 계속 속고 있었던 것이다.");
        baldrDial.Add("네 뒤에 있는 것은 죽은 자들의 여신 헬라...!");
        baldrDial.Add("?????");
        baldrDial.Add("아- 알려줘버리다니, 마지막의 마지막까지 비밀로 할 셈이었는데.");
        baldrDial.Add("날 왜...?");
        baldrDial.Add("후후...");
        baldrDial.Add("커다랗고 새까만 뱀...!");
        baldrDial.Add("그래, 바로 나야.");
        baldrDial.Add("내가 미드가르드의 모든 전사들을 물어 죽였지.");
        baldrDial.Add("어째서...?");
        baldrDial.Add("신들의 왕 '오딘'이 내 가족들을 욕되게 했기 때문이야.");
        baldrDial.Add("로키의 자식들이 라그나로크에 큰 위협이 될 것이다하는 예언에 잔뜩 겁을 먹고는,");
        baldrDial.Add("내 첫째 오빠는 영원의 사슬로 묶어버리고");
        baldrDial.Add("내 둘째 오빠는 깊은 바닷속으로 던져버렸지.");
        baldrDial.Add("힘없고 얌전해 보인다는 이유로 날 내버려 둔 게 그의 가장 큰 실수가 될 거야.");
        baldrDial.Add("나는 반란을 일으키기로 했거든...");
        baldrDial.Add("전사들의 영혼을 데리고 지옥 군단을 만들어서, 오딘이 살고 있는 아스가르드에 쳐들어 갈 예정이었어.");
        baldrDial.Add("닷새 동안 미드가르드에 있는 모든 전사들을 죽여 헬헤임으로 데려왔는데");
        baldrDial.Add("오딘의 군단보다 딱 한 명이 모자라더군..");
        baldrDial.Add("그래서 널 찾아서 따라다녔단다.");
        baldrDial.Add("멍청하고 쓸모없기 짝이 없는 너를,");
        baldrDial.Add("쓸만한 전사로 만들기 위해서 말이야.");
        baldrDial.Add("재능은 있더구나. 생각보다 잘 따라와 주었어.");
        baldrDial.Add("제 아비를 죽인 원수인지도 모르고... 하하!");
        baldrDial.Add("......");
        baldrDial.Add("왜 이런 것들을 알려주냐고?");
        baldrDial.Add("이제 어찌 됐던 상관없거든.");
        baldrDial.Add("넌 수많은 괴물들을 쓰러뜨리고도 살아남은 어엿한 전사고,");
        baldrDial.Add("내 지옥 군단의 마지막 병사가 될 거니까...");
        baldrDial.Add("무릎 꿇어라.");
        baldrDial.Add("난 죽은 자들의 여신, 헬이다! 날 여신으로 받들 준비는 되었겠지?");

        // All seventeen d_ keys for TYPE.DIALOGUE.
        dialogue.Add(d_crit, "극대화 피해!");
        dialogue.Add(d_multi, "연속 공격!");
        dialogue.Add(d_rage, "공격 속도 증가!");
        dialogue.Add(d_ability_used, "고유 능력 사용!");
        dialogue.Add(d_get_thorned, "가시 피해 받음!");
        dialogue.Add(d_dodged, "적 주문 회피!");
        dialogue.Add(d_cull, "즉사!");
        dialogue.Add(d_stunned, "경직: 행동 불능");
        dialogue.Add(d_frozen, "냉동: 행동 불능, 시간 정지");
        dialogue.Add(d_blinded, "실명: 모든 공격 빗나감");
        dialogue.Add(d_hexed, "변이: 행동 불능");
        dialogue.Add(d_threaten, "위협: 모든 피해량 감소");
        dialogue.Add(d_charged, "돌진: 남은 시간 감소");
        dialogue.Add(d_burned, "화상: 더 빠른 시간 감소");
        dialogue.Add(d_earthquake, "지진: 경직 및 시간 감소");
        dialogue.Add(d_plague, "역병: 더 빠른 시간 감소");
        dialogue.Add(d_uber_plague, "강화 역병: 더 빠른 시간 감소");

        // All thirty foe keys for TYPE.FOE.
        foeNames.Add(foe_FoxName, "갈색여우");
        foeNames.Add(foe_ChickName, "병아리");
        foeNames.Add(foe_ChickenName, "닭");
        foeNames.Add(foe_RatName, "쥐");
        foeNames.Add(foe_BearName, "곰");
        foeNames.Add(foe_BanditName, "산적");
        foeNames.Add(foe_GiantFarmerName, "거인 농부");
        foeNames.Add(foe_GiantWarriorName, "거인 전사");
        foeNames.Add(foe_BuffaloName, "물소");
        foeNames.Add(foe_MammothName, "매머드");
        foeNames.Add(foe_UtgardName, "우트가르드");
        foeNames.Add(foe_SlimeName, "점액");
        foeNames.Add(foe_GnomeName, "난쟁이");
        foeNames.Add(foe_LesserGnomeName, "하급 난쟁이");
        foeNames.Add(foe_DelfShamonName, "다크엘프 주술사");
        foeNames.Add(foe_DelfFencerName, "다크엘프 검사");
        foeNames.Add(foe_DrownedBodyName, "익사체");
        foeNames.Add(foe_FrostHorseName, "서리마");
        foeNames.Add(foe_SnowManName, "설인");
        foeNames.Add(foe_SnowyWolfName, "서리 늑대");
        foeNames.Add(foe_TrollName, "트롤");
        foeNames.Add(foe_NidHoggName, "니드호그");
        foeNames.Add(foe_WispName, "도깨비불");
        foeNames.Add(foe_MagmaName, "마그마");
        foeNames.Add(foe_LivingSwordName, "살아 움직이는 검");
        foeNames.Add(foe_FlameGolemName, "불의 정령");
        foeNames.Add(foe_SurtName, "수르트");
        foeNames.Add(foe_BaldrFakeName, "발드르");
        foeNames.Add(foe_HelName, "헬");
        foeNames.Add(foe_BaldrName, "세뇌당한 발드르");

        // All six map keys.
        mapNames.Add(map_midgar, "미드가르드");
        mapNames.Add(map_jotunheim, "요툰헤임");
        mapNames.Add(map_svartalfheim, "스바르트알프헤임");
        mapNames.Add(map_niflheim, "니플헤임");
        mapNames.Add(map_muspelheim, "무스펠헤임");
        mapNames.Add(map_helheim, "헬헤임");

        // Stat, tab and menu captions in uiHolder; unlike the other fills, ui_combat_quests gets a
        // localized value here.
        uiHolder.Add(ui_b_stat_holder, "기본 능력치");
        uiHolder.Add(ui_b_stat_TimeLeft, "최대 시간");
        uiHolder.Add(ui_b_stat_Phys, "물리 피해 증가량");
        uiHolder.Add(ui_b_stat_Elem, "원소 피해 증가량");
        uiHolder.Add(ui_b_stat_Rate, "초당 공격 횟수");
        uiHolder.Add(ui_b_stat_CritMod, "극대화 피해");
        uiHolder.Add(ui_adv_stat_holder, "고급 능력치");
        uiHolder.Add(ui_adv_stat_CritChance, "극대화 확률");
        uiHolder.Add(ui_adv_stat_CullChance, "즉사 확률");
        uiHolder.Add(ui_adv_stat_Boss, "우두머리 추가 피해");
        uiHolder.Add(ui_adv_stat_MultiChance, "연타 확률");
        uiHolder.Add(ui_adv_stat_ExtraTime, "추가 시간");
        uiHolder.Add(ui_navi_combat, "전투");
        uiHolder.Add(ui_combat_details, "내 정보");
        uiHolder.Add(ui_combat_status, "상태");
        uiHolder.Add(ui_combat_quests, "임무");
        uiHolder.Add(ui_navi_upgrade, "성장");
        uiHolder.Add(ui_navi_equipment, "장비");
        uiHolder.Add(ui_navi_passive, "특성");
        uiHolder.Add(ui_navi_setting, "설정");
        uiHolder.Add(menu_new_game, "새로운 시작");
        uiHolder.Add(menu_continue, "이어하기");
        uiHolder.Add(menu_settings, "설정");
        uiHolder.Add(menu_quit, "끝내기");
        uiHolder.Add(menu_credit, "만든이");
        uiHolder.Add(menu_mute, "음소거");
        uiHolder.Add(menu_to_main, "처음으로");
        uiHolder.Add(menu_back, "돌아가기");

        // The KR ui_current_stat value ends in ": ", like EN, so a concatenated number is spaced
        // from the colon.
        uiHolder.Add(ui_choose_adv_stats, "강화할 2차 능력치를 선택하세요!");
        uiHolder.Add(ui_current_stat, "현재 레벨: ");
        uiHolder.Add(ui_to_next_level, "다음층으로");
        uiHolder.Add(ui_view_ad, "동영상 시청");
        uiHolder.Add(ui_class_str_name, "끈기");
        // KR descriptions start each point with "- " and separate points with \n\n, so they occupy
        // more lines than the single-\n texts of the other fills.
        uiHolder.Add(ui_class_str_desc, "- 시간이 더 천천히 갑니다.\n\n- 높은 피해 성장률을 가집니다.\n\n- 가끔 주문을 회피합니다.");
        uiHolder.Add(ui_class_str_ability_name, "시간 정지");
        uiHolder.Add(ui_class_str_ability_desc, "5초간 시간이 흐르지 않습니다.");
        uiHolder.Add(ui_class_dex_name, "광분");
        uiHolder.Add(ui_class_dex_desc, "- 극대화 확률 15%를 지니고 시작합니다.\n\n- 즉사 확률 10%를 지니고 시작합니다.");
        uiHolder.Add(ui_class_dex_ability_name, "분노");
        uiHolder.Add(ui_class_dex_ability_desc, "5초간 극대화 피해가 증가합니다.");
        uiHolder.Add(ui_class_int_name, "지력");
        uiHolder.Add(ui_class_int_desc, "- 높은 우두머리 피해 성장률을 가집니다.\n\n- 높은 극대화 확률 성장률을 가집니다.");
        uiHolder.Add(ui_class_int_ability_name, "침묵");
        uiHolder.Add(ui_class_int_ability_desc, "지정 대상의 주문을 취소합니다.");



        uiHolder.Add(ui_click, "클릭!");

        // Death-screen texts and resistance labels, each label ending in ": ".
        uiHolder.Add(ui_you_are_dead, "당신은 죽었습니다.\n\n당신의 용맹한 위업은 기억될 것입니다.");
        uiHolder.Add(ui_revive_at, "현재 맵의 1층에서 시작합니다.\n\n능력치와 보유 금화는 잃어버리지 않습니다.\n\n더욱 강해져서 다시 도전하세요.");
        uiHolder.Add(ui_skip, "넘어가기");
        uiHolder.Add(ui_physResist, "물리 저항력: ");
        uiHolder.Add(ui_elemResist, "원소 저항력: ");
        uiHolder.Add(ui_critResist, "극대화 피해 저항력: ");

        // Difficulty suffix; this fill adds its ending texts further down, after the boss tips.
        uiHolder.Add(ui_hard, "(어려움)");

        // All twenty-two passive keys.
        passiveNames.Add(p_stone_skin, "단단한 피부");
        passiveNames.Add(p_bigger, "커다란 맷집");
        passiveNames.Add(p_elem_resi, "원소 저항");
        passiveNames.Add(p_swift, "빠른 몸놀림");
        passiveNames.Add(p_crit_resi, "치명타 저항");
        passiveNames.Add(p_division, "분열");
        passiveNames.Add(p_life_regen, "자연치유");
        passiveNames.Add(p_buff_banner, "전진의 깃발");
        passiveNames.Add(p_revenger, "복수");
        passiveNames.Add(p_extra_strong, "압도적인 힘");
        passiveNames.Add(p_dispel, "봉인");
        passiveNames.Add(p_threat, "살기");
        passiveNames.Add(p_corrosion, "부식");
        passiveNames.Add(p_thorns, "가시");
        passiveNames.Add(p_taunt, "도발");
        passiveNames.Add(p_undead, "언데드");
        passiveNames.Add(p_summoner, "소환");
        passiveNames.Add(p_summoned, "소환수");
        passiveNames.Add(p_fluid, "유체");
        passiveNames.Add(p_boss, "우두머리");
        passiveNames.Add(p_animal, "동물");
        passiveNames.Add(p_low_elem_resi, "낮은 원소 저항");

        // All twenty active keys.
        activeNames.Add(a_chicken_summon_chick, "병아리 소환");
        activeNames.Add(a_rat_stick, "달라붙기");
        activeNames.Add(a_bear_bash, "강타");
        activeNames.Add(a_bandit_sand_scatter, "모래뿌리기");
        activeNames.Add(a_giant_farmer_buff_banner, "전진의 깃발");
        activeNames.Add(a_buffalo_rejuvenation, "치유");
        activeNames.Add(a_giant_warrior_thorns, "가시");
        activeNames.Add(a_hex, "변이");
        activeNames.Add(a_summon_lesser_gnome, "작은 노움 소환");
        activeNames.Add(a_freeze, "냉동");
        activeNames.Add(a_howling, "울부짖음");
        activeNames.Add(a_charge, "돌진");
        activeNames.Add(a_counter_stance, "반격 자세");
        activeNames.Add(a_melt_weapon, "무기 녹이기");
        activeNames.Add(a_fireball, "화염구");
        activeNames.Add(a_ground_slam, "지면 강타");
        activeNames.Add(a_plague, "역병");
        activeNames.Add(a_revive, "되살아남");
        activeNames.Add(a_mirror, "거울");
        activeNames.Add(a_summon_baldr, "발드르 소환");

        // The four status keys only this fill adds, followed by the seven the others share.
        // s_weakness and s_threatened share a display value.
        uiHolder.Add(s_slow, "둔화");
        uiHolder.Add(s_weakness, "약화");
        uiHolder.Add(s_confuse, "혼란");
        uiHolder.Add(s_poison, "독");
        uiHolder.Add(s_stun, "기절");
        uiHolder.Add(s_freeze, "냉동");
        uiHolder.Add(s_blind, "실명");
        uiHolder.Add(s_hex, "변이");
        uiHolder.Add(s_threatened, "약화");
        uiHolder.Add(s_burned, "화상");
        uiHolder.Add(s_plague, "역병");

        // Boss warning and the seven boss tips, keyed by the foe-name strings.
        uiHolder.Add(ui_warn_boss, "경고!");
        uiHolder.Add(ui_tip_bandit, "모래 뿌리기를 주의하세요.");
        uiHolder.Add(ui_tip_utgard, "날아오는 주문을 막으세요.");
        uiHolder.Add(ui_tip_dbody, "익사체는 원소 피해에 취약합니다.");
        uiHolder.Add(ui_tip_nidhogg, "변이를 조심하세요.");
        uiHolder.Add(ui_tip_surt, "수르트는 싸우는동안 강해집니다. 빠르게 처리하세요.");
        uiHolder.Add(ui_tip_baldr, "발드르는 쉬운 상대입니다.");
        uiHolder.Add(ui_tip_hel, "헬의 무적 상태를 취소시켜야 합니다.");

        // Ending texts; where they sit in the fill does not matter, because they are dictionary
        // entries.
        uiHolder.Add(ui_ending_playtime, "플레이 타임");
        uiHolder.Add(ui_ending_gratz, "축하합니다!");
        uiHolder.Add(ui_ending_thx, "플레이 해주셔서 감사합니다.");
        uiHolder.Add(ui_ending_credit, "Torrevia Games");

        // Fifteen tips, the same count as in every fill, so GetTipsRandomly draws 0 to 14.
        tips.Add("모든 고급 능력치는 강력합니다.");
        tips.Add("주문을 막으면 잠시 동안 공격 속도가 증가합니다.");
        tips.Add("적들의 특성을 잘 파악하세요.");
        tips.Add("반사 피해에 주의하세요.");
        tips.Add("언제든 공격 대상을 전환할 수 있습니다.");
        tips.Add("언제든 공격을 멈출 수 있습니다.");
        tips.Add("직업별 고유 능력을 잘 사용하세요.");
        tips.Add("성가신 적부터 먼저 처치하세요.");
        tips.Add("능력치와 금화는 자동으로 저장됩니다.");
        tips.Add("죽어도 능력치와 금화는 보존됩니다.");
        tips.Add("게임을 재미있게 즐기셨다면, 평가를 남겨주세요.");
        tips.Add("플레이해주셔서 감사합니다.");
        tips.Add("광고 시청은 개발자에게 큰 힘이 됩니다.");
        tips.Add("금화를 모아 좀 더 강해지세요.");
        tips.Add("맵을 진행할수록 다양한 적들이 출현합니다.");

        // Eight loading lines, two more than the other fills, so under KR GetLoadingRandomly draws
        // 0 to 7.
        loadings.Add("무기 손질하는 중...");
        loadings.Add("물약 챙기는 중...");
        loadings.Add("검술 훈련하는 중...");
        loadings.Add("닭에게 모이 주는 중...");
        loadings.Add("모험을 떠날 채비를 하는 중...");
        loadings.Add("밥 먹는 중...");
        loadings.Add("마당 청소하는 중...");
        loadings.Add("전투화 먼지 터는 중...");

    }

    /// <summary>
    /// Loads the English text, chosen by LANGUAGE.EN. The key set matches the JP and CN fills,
    /// including the omission of s_slow, s_weakness, s_confuse and s_poison from uiHolder.
    /// </summary>
    private void FillDictionaryEN()
    {

        // Transition lists first, with the same 2, 2, 2, 3 and 4 line counts as the other fills.
        banditDial.Add("From now on, it is Jotunheim, the land of the giants.");
        banditDial.Add("Be careful not to step on the giant!");
        utgardDial.Add("From now on it is the land of the dark fairies, Svartalfheim.");
        utgardDial.Add("Do not get too close to the swamp because you may be attacked by Slime.");
        dbodyDial.Add("From now on ... Huh, the glacial land, Niflheim ...");
        dbodyDial.Add("It is cold ...");
        nidhoggDial.Add("From now on ... It's the land of the heatwave, Muspelheim");
        nidhoggDial.Add("It's too hot ... but it's the nest of the Jormungandr soon.");
        nidhoggDial.Add("Let's do a little more work!");
        surtDial.Add("Here is ... Helheim.");
        surtDial.Add("Cold and lonely ... It is the land of the dead.");
        surtDial.Add("Halt!");
        surtDial.Add("This wicked witch ... I can not let you go anymore!");
        baldrDial.Add("This foolish ...");
        baldrDial.Add("Why are living humans hanging out with the goddess of death ...?");
        baldrDial.Add("?!");
        baldrDial.Add("Look, I guess you didn't recognize that expression ......");
        baldrDial.Add("Man, you've been fooled.");
        baldrDial.Add("What is behind you is the goddess of the dead, Hela ...");
        baldrDial.Add("?????");
        baldrDial.Add("... I was going to keep it secret until the end of the last.");
        baldrDial.Add("Why me ...?");
        baldrDial.Add("Hahaha...");
        baldrDial.Add("A big black snake...");
        baldrDial.Add("Yes, it's me.");
        baldrDial.Add("I killed all the warriors of Midgard.");
        baldrDial.Add("Why?");
        baldrDial.Add("This is because the king of God, Odin, has dishonored my family.");
        baldrDial.Add("When Loki's children are terrified of Lagnarok,");
        baldrDial.Add("My first brother is bound in eternal chains");
        baldrDial.Add("My second brother threw it into the deep sea.");
        baldrDial.Add("It would be his biggest mistake to leave me alone because he seems me to be weak and calm.");
        baldrDial.Add("I decided to revolt ...");
        baldrDial.Add("With the souls of the warriors, I made a hellish corps to attack the Asgard where Odin is living in.");
        baldrDial.Add("For five days, I killed all the warriors in Midgard and brought them to Helheim,");
        baldrDial.Add("It was only one less than Odin's legion.");
        baldrDial.Add("So I followed you.");
        baldrDial.Add("Stupid, useless, unmatched,");
        baldrDial.Add("To make a worthy warrior.");
        baldrDial.Add("There was talent. You followed me better than I thought.");
        baldrDial.Add("Do not even know me who killed your father ... Haha!");
        baldrDial.Add("......");
        baldrDial.Add("Why am i telling you these things?");
        baldrDial.Add("It does not matter what happens now.");
        baldrDial.Add("You have slained a lot of monsters well,");
        baldrDial.Add("You'll be the last soldier of my hell corps.");
        baldrDial.Add("On your knees.");
        baldrDial.Add("I am the goddess of the dead, Hel! Are you ready to serve me as a goddess?");

        // Thirty-five tutorial lines; GetTutoDial(0) returns the first and GetTutoDial(34) the
        // last.
        tutoDial.Add("Have to find a big, black snake that killed his father ...");
        tutoDial.Add("Let's go to the forest!");
        tutoDial.Add("Where are you going to go, kid?");
        tutoDial.Add("You are ... brave Astrid!");
        tutoDial.Add("The journey for revenge will be long and difficult ...");
        tutoDial.Add("I've seen you since I was a chick. Your sadness is understood, too ...");
        tutoDial.Add("If you want to leave the road ... go beyond me!");
        tutoDial.Add("Keep going, brother...");
        tutoDial.Add("Ouch!");
        tutoDial.Add("Are you okay?");
        tutoDial.Add("My God, the wound ...!");
        tutoDial.Add("I'll treat you!");
        tutoDial.Add("You'll be fine now.");
        tutoDial.Add("I do not know who you are, but thank you.");
        tutoDial.Add("This area is a dangerous place where bears and bandits often appear. Are you traveling?");
        tutoDial.Add("I'm looking for a big, sloppy snake for my father's revenge.");
        tutoDial.Add("Have you ever heard of the story of a snake biting a warrior?");
        tutoDial.Add("I know ...");
        tutoDial.Add("The snake's name is Jormungandr.");
        tutoDial.Add("He is also my father's enemy.");
        tutoDial.Add("!!");
        tutoDial.Add("Your father ...");
        tutoDial.Add("Yes, one morning, he was found dead in bed.");
        tutoDial.Add("With a snake bite marks on his ankle.");
        tutoDial.Add("Do you know where the snake is?");
        tutoDial.Add("Yes, I know.");
        tutoDial.Add("Beyond the land of the giants' 'Jotunheim', farther than the land of the dark fairies' 'Svartalfheim',");
        tutoDial.Add("Passes through the snow storm, 'Niflheim' and fireball-raining 'Muspelheim',");
        tutoDial.Add("There is a nest of a huge snake 'Jormungandr'.");
        tutoDial.Add("Deeper than the bottom of this world ...");
        tutoDial.Add("I was traveling for my father's revenge too.");
        tutoDial.Add("All you have to do is simple magic...");
        tutoDial.Add("Could you come with me?");
        tutoDial.Add("[Hel joined a party!]");
        tutoDial.Add("If you get hurt again, I'll treat you!");

        // Bandit pools under EN: 3 greetings, 4 taunts, 3 ability lines.
        banditHello.Add("Bandits are not all bad ... but I'm bad!");
        banditHello.Add("It's been a long time since the Vikings have been here ... so die!");
        banditHello.Add("If you want to get past this place, beat me!");
        banditSay.Add("There were times I was a Viking.");
        banditSay.Add("Do not ignore it as your first boss.");
        banditSay.Add("Honor is just an outcry.");
        banditSay.Add("I also like bad things.");
        banditAbility.Add("Do anything to win!");
        banditAbility.Add("I'll cover your eyes!");
        banditAbility.Add("Am i coward? The villain is cowardly!");

        // Utgard pools under EN: 3 greetings, 4 taunts, 3 ability lines.
        utgardHello.Add("I am Loki, the ruler of Utgard!");
        utgardHello.Add("Thor can not beat me, can you win?");
        utgardHello.Add("Everything is just a vanity.");
        utgardSay.Add("Even the great Thor did not win my magic.");
        utgardSay.Add("I'm not only a fighter, I'm magical.");
        utgardSay.Add("It is not ignorant that many muscles are present.");
        utgardSay.Add("You can not let me down.");
        utgardAbility.Add("Who really am i?");
        utgardAbility.Add("Seeing is not everything.");
        utgardAbility.Add("Face another me!");

        // Drowned-body pools under EN: 3 greetings, 5 taunts, 2 ability lines.
        dbodyHello.Add("The smell of humans ... It's been a long time ...!");
        dbodyHello.Add("Death is always around ... I'll kill you here ...");
        dbodyHello.Add("You are here to meet me.");
        dbodySay.Add("I will immerse you in the darkness.");
        dbodySay.Add("Death is always near ...");
        dbodySay.Add("I curse those who killed me ...");
        dbodySay.Add("I'll make you the same body ...");
        dbodySay.Add("It's really annoying ...");
        dbodyAbility.Add("I am a dead body ... I will deal with you again!");
        dbodyAbility.Add("The joke is over here ... I'll deal with you sincerely!");

        // nidhoggHello and nidhoggAbility get the same two lines, so the greeting and ability
        // getters draw from identical text.
        nidhoggHello.Add("Let's see how long it can take ~?");
        nidhoggHello.Add("My poison spreads out in an instant!");
        nidhoggSay.Add("I need to see a fight with the Halesbell.");
        nidhoggSay.Add("What to do about hungry.");
        nidhoggSay.Add("I just have to eat it.");
        nidhoggAbility.Add("Let's see how long it can take ~?");
        nidhoggAbility.Add("My poison spreads out in an instant!");

        // Surt pools under EN: 2 greetings, 5 taunts, then 2, 1 and 2 ability lines.
        surtHello.Add("I will burn everything with my sword!");
        surtHello.Add("I will cleanse the land full of corruption with my hands!");
        surtSay.Add("This is the height of you and me.");
        surtSay.Add("Will it really win me?");
        surtSay.Add("Such tedium.");
        surtSay.Add("It's better to just give up.");
        surtSay.Add("Feel the overwhelming difference.");
        surtAbilityMiss.Add("Now, shall we try it out?");
        surtAbilityMiss.Add("The attack is too simple.");
        surtAbilityThorn.Add("How do you feel about your attack?");
        surtAbilityFireball.Add("I'll burn you a fire!");
        surtAbilityFireball.Add("Your body will burn!");

        // One greeting and one ability entry, so only the five taunts vary for this boss under EN.
        baldrFakeHello.Add("Challenge the Lord of Light! I will buy you high will!");
        baldrFakeSay.Add("If not Mistiltan, I wouldn't die.");
        baldrFakeSay.Add("I want to see Portseti today.");
        baldrFakeSay.Add("I am perfect for any god.");
        baldrFakeSay.Add("God doesn't need a follower.");
        baldrFakeSay.Add("Put away the idea of killing.");
        baldrFakeAbility.Add("");

        // Hel pools: 2 greetings, 5 taunts, one ability line and one vulnerable line.
        helHello.Add("I am the goddess of the dead, Hel! Are you ready to serve me as a goddess?");
        helHello.Add("Don't be afraid of death. It's right in front of you.");
        helSay.Add("Death is always fair.");
        helSay.Add("Why don't you be on my side now?");
        helSay.Add("Be my soldier and be my soldier.");
        helSay.Add("You'd better not think about going to Valhalla.");
        helSay.Add("Are you afraid of me?");
        helAbility.Add("Baldr, stand up and give allegiance!");
        helVulnerable.Add("How dare you find my weakness...");

        baldrAbility.Add("Hel, I'll protect you.");
        baldrAbility.Add("Stand firm, Hel.");

        // All seventeen d_ keys; under EN, GetLocalText(Localizations.d_crit, TYPE.DIALOGUE)
        // returns "Critical hit!".
        dialogue.Add(d_crit, "Critical hit!");
        dialogue.Add(d_multi, "Multistrike!");
        dialogue.Add(d_rage, "Attack rate increased!");
        dialogue.Add(d_ability_used, "Ability used!");
        dialogue.Add(d_get_thorned, "Get thorns damage!");
        dialogue.Add(d_dodged, "Dodged a spell!");
        dialogue.Add(d_cull, "Culling strike!");
        dialogue.Add(d_stunned, "Stun: Unable to attack");
        dialogue.Add(d_frozen, "Freeze: Unable to attack, time stops");
        dialogue.Add(d_blinded, "Blind: Missed all attacks");
        dialogue.Add(d_hexed, "Hex: Unable to attack");
        dialogue.Add(d_threaten, "Threat: Debuff all damages");
        dialogue.Add(d_charged, "Charge: Decrease time left");
        dialogue.Add(d_burned, "Burn: Time goes faster");
        dialogue.Add(d_earthquake, "Earthquake: Decrease time left, unable to attack");
        dialogue.Add(d_plague, "Plague: Time goes faster");
        dialogue.Add(d_uber_plague, "Uber Plague: Time goes faster");

        // All thirty foe keys; "snowman" returns "Yeti" and "baldrFake" returns "Baldr".
        foeNames.Add(foe_FoxName, "Fox");
        foeNames.Add(foe_ChickName, "Chick");
        foeNames.Add(foe_ChickenName, "Chicken");
        foeNames.Add(foe_RatName, "Rat");
        foeNames.Add(foe_BearName, "Bear");
        foeNames.Add(foe_BanditName, "Bandit");
        foeNames.Add(foe_GiantFarmerName, "Giant Farmer");
        foeNames.Add(foe_GiantWarriorName, "Giant Warrior");
        foeNames.Add(foe_BuffaloName, "Buffalo");
        foeNames.Add(foe_MammothName, "Mammoth");
        foeNames.Add(foe_UtgardName, "Utgard");
        foeNames.Add(foe_SlimeName, "Slime");
        foeNames.Add(foe_GnomeName, "Gnome");
        foeNames.Add(foe_LesserGnomeName, "Lesser Gnome");
        foeNames.Add(foe_DelfShamonName, "Dark Elf Shaman");
        foeNames.Add(foe_DelfFencerName, "Dark Elf Fencer");
        foeNames.Add(foe_DrownedBodyName, "Drowned Body");
        foeNames.Add(foe_FrostHorseName, "Frost Horse");
        foeNames.Add(foe_SnowManName, "Yeti");
        foeNames.Add(foe_SnowyWolfName, "Frost Wolf");
        foeNames.Add(foe_TrollName, "Troll");
        foeNames.Add(foe_NidHoggName, "Nidhogg");
        foeNames.Add(foe_WispName, "Will-O-Wisp");
        foeNames.Add(foe_MagmaName, "Magma");
        foeNames.Add(foe_LivingSwordName, "Living Swords");
        foeNames.Add(foe_FlameGolemName, "Flame Golem");
        foeNames.Add(foe_SurtName, "Surt");
        foeNames.Add(foe_BaldrFakeName, "Baldr");
        foeNames.Add(foe_HelName, "Hel");
        foeNames.Add(foe_BaldrName, "Brainwashed Baldr");

        // All six map keys; the key "midgar" returns "Midgard".
        mapNames.Add(map_midgar, "Midgard");
        mapNames.Add(map_jotunheim, "Jotunheim");
        mapNames.Add(map_svartalfheim, "Svartalfheim");
        mapNames.Add(map_niflheim, "Niflheim");
        mapNames.Add(map_muspelheim, "Muspelheim");
        mapNames.Add(map_helheim, "Helheim");

        // Stat, tab and menu captions in uiHolder. Menu captions are upper-case here, and
        // menu_back reads "RESUME".
        uiHolder.Add(ui_b_stat_holder, "Basic Attribute");
        uiHolder.Add(ui_b_stat_TimeLeft, "Time");
        uiHolder.Add(ui_b_stat_Phys, "Phys. Damage");
        uiHolder.Add(ui_b_stat_Elem, "Elem. Damage");
        uiHolder.Add(ui_b_stat_Rate, "Attack per Second");
        uiHolder.Add(ui_b_stat_CritMod, "Crit Hit Damage");
        uiHolder.Add(ui_adv_stat_holder, "Adv. Attribute");
        uiHolder.Add(ui_adv_stat_CritChance, "Crit Hit Chance");
        uiHolder.Add(ui_adv_stat_CullChance, "Culling Chance");
        uiHolder.Add(ui_adv_stat_Boss, "Boss Damage Modifier");
        uiHolder.Add(ui_adv_stat_MultiChance, "Multistrike Chance");
        uiHolder.Add(ui_adv_stat_ExtraTime, "Extra Time");
        uiHolder.Add(ui_navi_combat, "Combat");
        uiHolder.Add(ui_combat_details, "Details");
        uiHolder.Add(ui_combat_status, "Status");
        uiHolder.Add(ui_combat_quests, "Quests");
        uiHolder.Add(ui_navi_upgrade, "Upgrade");
        uiHolder.Add(ui_navi_equipment, "Equipment");
        uiHolder.Add(ui_navi_passive, "Characteristic");
        uiHolder.Add(ui_navi_setting, "Settings");
        uiHolder.Add(menu_new_game, "NEW GAME");
        uiHolder.Add(menu_continue, "CONTINUE");
        uiHolder.Add(menu_settings, "SETTINGS");
        uiHolder.Add(menu_quit, "QUIT");
        uiHolder.Add(menu_credit, "CREDIT");
        uiHolder.Add(menu_mute, "MUTE");
        uiHolder.Add(menu_to_main, "MAIN MENU");
        uiHolder.Add(menu_back, "RESUME");

        // The ui_current_stat value "Current level: " ends with a space, ready for a number to be
        // appended.
        uiHolder.Add(ui_choose_adv_stats, "Choose your Advanced Attributes to increase!");
        uiHolder.Add(ui_current_stat, "Current level: ");
        uiHolder.Add(ui_to_next_level, "To the next floor");
        uiHolder.Add(ui_view_ad, "Watch a video");
        uiHolder.Add(ui_class_str_name, "Endurance");
        // Points in the class descriptions are separated by a single \n and start with "- ".
        uiHolder.Add(ui_class_str_desc, "- Time goes slower.\n- High Normal Damage growth rate.\n- Avoid spells sometimes.");
        uiHolder.Add(ui_class_str_ability_name, "Time Sleep");
        uiHolder.Add(ui_class_str_ability_desc, "Stop the time for 5 seconds.");
        uiHolder.Add(ui_class_dex_name, "Frenzy");
        uiHolder.Add(ui_class_dex_desc, "- Starts with Crit. Chance of 15%.\n- Starts with Culling Strike of 10%.");
        uiHolder.Add(ui_class_dex_ability_name, "Rage");
        uiHolder.Add(ui_class_dex_ability_desc, "Increase Crit. Hit Damage for 5 seconds");
        uiHolder.Add(ui_class_int_name, "Mentality");
        uiHolder.Add(ui_class_int_desc, "- High Additional Boss Damage growth rate.\n- High Crit. Chance growth rate.");
        uiHolder.Add(ui_class_int_ability_name, "Silence");
        uiHolder.Add(ui_class_int_ability_desc, "Prevent castings from target.");


        uiHolder.Add(ui_click, "Click!");

        // Death-screen texts; the revive text uses \n\n between its three sentences.
        uiHolder.Add(ui_you_are_dead, "YOU HAVE DIED.\n\nYOUR DEEDS OF VALOR WILL BE REMEMBERED.");
        uiHolder.Add(ui_revive_at, "You can start from the 1st floor of the current map.\n\nCurrent attributes and currencies are preserved.\n\nBe stronger and try again.");
        uiHolder.Add(ui_skip, "SKIP");
        uiHolder.Add(ui_physResist, "Phys. Resist: ");
        uiHolder.Add(ui_elemResist, "Elem. Resist: ");
        uiHolder.Add(ui_critResist, "Crit. Resist: ");

        // Ending texts and the difficulty suffix, all read through TYPE.UI.
        uiHolder.Add(ui_ending_playtime, "Total Play Time");
        uiHolder.Add(ui_ending_gratz, "Congratulations!");
        uiHolder.Add(ui_ending_thx, "Thank you for playing.");
        uiHolder.Add(ui_ending_credit, "Torrevia Games");

        uiHolder.Add(ui_hard, "(Difficulty)");

        // All twenty-two passive keys.
        passiveNames.Add(p_stone_skin, "Stone Skin");
        passiveNames.Add(p_bigger, "Bigger");
        passiveNames.Add(p_elem_resi, "Elem. Resistance");
        passiveNames.Add(p_swift, "Swift");
        passiveNames.Add(p_crit_resi, "Crit. Resistance");
        passiveNames.Add(p_division, "Division");
        passiveNames.Add(p_life_regen, "Life Regen.");
        passiveNames.Add(p_buff_banner, "Buff Banner");
        passiveNames.Add(p_revenger, "Revenger");
        passiveNames.Add(p_extra_strong, "Extra Strong");
        passiveNames.Add(p_dispel, "Dispel");
        passiveNames.Add(p_threat, "Threat");
        passiveNames.Add(p_corrosion, "Corrosion");
        passiveNames.Add(p_thorns, "Thorns");
        passiveNames.Add(p_taunt, "Taunt");
        passiveNames.Add(p_undead, "Undead");
        passiveNames.Add(p_summoner, "Summoner");
        passiveNames.Add(p_summoned, "Summoned");
        passiveNames.Add(p_fluid, "Fluid");
        passiveNames.Add(p_boss, "Boss");
        passiveNames.Add(p_animal, "Animal");
        passiveNames.Add(p_low_elem_resi, "Lower Elem. Resist");


        // All twenty active keys.
        activeNames.Add(a_chicken_summon_chick, "Summon Chick");
        activeNames.Add(a_rat_stick, "Stick");
        activeNames.Add(a_bear_bash, "Bash");
        activeNames.Add(a_bandit_sand_scatter, "Sand Scatter");
        activeNames.Add(a_giant_farmer_buff_banner, "Buff Banner");
        activeNames.Add(a_buffalo_rejuvenation, "Rejuvenation");
        activeNames.Add(a_giant_warrior_thorns, "Thorns");
        activeNames.Add(a_hex, "Hex");
        activeNames.Add(a_summon_lesser_gnome, "Summon Lesser Gnome");
        activeNames.Add(a_freeze, "Freeze");
        activeNames.Add(a_howling, "Howling");
        activeNames.Add(a_charge, "Charge");
        activeNames.Add(a_counter_stance, "Counter Stance");
        activeNames.Add(a_melt_weapon, "Melt Weapon");
        activeNames.Add(a_fireball, "Fireball");
        activeNames.Add(a_ground_slam, "Ground Slam");
        activeNames.Add(a_plague, "Plague");
        activeNames.Add(a_revive, "Revive");
        activeNames.Add(a_mirror, "Mirror");
        activeNames.Add(a_summon_baldr, "Summon Baldr");

        // The seven shared status keys from s_stun onward; s_threatened shows as "Weaken".
        uiHolder.Add(s_stun, "Stun");
        uiHolder.Add(s_freeze, "Freeze");
        uiHolder.Add(s_blind, "Blind");
        uiHolder.Add(s_hex, "Hex");
        uiHolder.Add(s_threatened, "Weaken");
        uiHolder.Add(s_burned, "Burned");
        uiHolder.Add(s_plague, "Plague");

        // Boss warning and the seven boss tips, keyed by the foe-name strings.
        uiHolder.Add(ui_warn_boss, "WARNING!");
        uiHolder.Add(ui_tip_bandit, "Watch out for Scand Scatter.");
        uiHolder.Add(ui_tip_utgard, "Block the spells.");
        uiHolder.Add(ui_tip_dbody, "Drowned body is vulnerable to elemental damage.");
        uiHolder.Add(ui_tip_nidhogg, "Watch out for Hex");
        uiHolder.Add(ui_tip_surt, "Surt gets stronger during battle. Take care of it quickly.");
        uiHolder.Add(ui_tip_baldr, "Baldr is an easy opponent.");
        uiHolder.Add(ui_tip_hel, "You must cancel Hel's invulnerable status.");

        // Fifteen tips, an index draw from 0 to 14.
        tips.Add("All advanced attributes are powerful.");
        tips.Add("When you block a spell, gain attack rate for a moment.");
        tips.Add("Know the characteristics of your enemies.");
        tips.Add("Watch out for reflection damage.");
        tips.Add("You can change the target at any time.");
        tips.Add("You can stop the attack at any time.");
        tips.Add("Use your own ability well.");
        tips.Add("Kill the powerful enemy first.");
        tips.Add("Stats and currencies are saved automatically.");
        tips.Add("Even if you die, you will be able to preserve your stats and currencies.");
        tips.Add("If you enjoy, please rate our app.");
        tips.Add("Thank you for playing.");
        tips.Add("Watching ads is great help to developers.");
        tips.Add("Gather coins and become stronger.");
        tips.Add("As we move forward, the various enemies emerge.");

        // Six loading lines, an index draw from 0 to 5.
        loadings.Add("Cleaning up weapons ...");
        loadings.Add("Taking some potions ...");
        loadings.Add("Training fencing ...");
        loadings.Add("Feeding the chickens ...");
        loadings.Add("Getting ready for adventure ...");
        loadings.Add("Cleaning the yard ...");
    }

    /// <summary>
    /// Looks up a key in the dictionary that type selects, using the indexer. A key the current
    /// fill did not add throws KeyNotFoundException instead of returning null, and a null key
    /// throws ArgumentNullException. Under EN, for example, GetLocalText("midgar", TYPE.MAP_NAME)
    /// returns "Midgard".
    /// </summary>
    public string GetLocalText(string key, TYPE type)
    {

        // Stays null only when type matches none of the branches, which among the declared members
        // happens for TYPE.SAY.
        string rtnStr = null;

        // The branches are mutually exclusive, so exactly one dictionary is read per call, and the
        // key must belong to that dictionary's group. A d_ key passed with TYPE.UI, for instance,
        // is not found.
        if (type == TYPE.FOE)
            rtnStr = foeNames[key];
        else if (type == TYPE.MAP_NAME)
            rtnStr = mapNames[key];
        else if (type == TYPE.UI)
            rtnStr = uiHolder[key];
        else if (type == TYPE.PASSIVE)
            rtnStr = passiveNames[key];
        else if (type == TYPE.ACTIVE)
            rtnStr = activeNames[key];
        else if (type == TYPE.DIALOGUE)
            rtnStr = dialogue[key];

        // Returns the stored string itself; the caller formats or concatenates it.
        return rtnStr;
    }

    //랜덤 팁을 추천
    public string GetTipsRandomly()
    {
        // tips holds fifteen lines in every fill, so the exclusive upper bound of Random.Range
        // gives an index from 0 to 14; repeats across calls are possible.
        return tips[Random.Range(0, tips.Count)];
    }

    //로딩메시지
    public string GetLoadingRandomly()
    {
        // Draws from six lines under JP, CN and EN and from eight under KR.
        return loadings[Random.Range(0, loadings.Count)];
    }

}
