/*
 * Builds each scene in code when it is loaded by name. Register maps Menu, CutScene and Game to
 * builder methods. Each builder first calls Common for the objects every scene shares, then
 * creates its own objects with Make, wires fields and button listeners directly, and leaves panels
 * inactive until the scripts open them. Foe prefabs come from the static tables through Foe and
 * sit under an inactive Prefabs holder; the row order of each table becomes the order of the
 * generator's arrays. Fill and GetField set fields by their names through reflection, so those
 * names must match the script fields exactly.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds the scenes "Menu", "CutScene" and "Game" as the engine would load them: objects named as
/// the scripts expect, components in the order their Awake needs, inspector references and button
/// listeners wired, blank placeholder sprites, clips and sounds.
/// </summary>
public static class Scenes
{
    /// <summary>Foe prefabs: localisation key, ability class (null where there is none), passive keys.</summary>
    static readonly (string key, Type ability, string[] passives)[] midgar =
    {
        ("fox", typeof(FoxAbility), new[] { "p_swift", "p_animal" }),
        ("chicken", typeof(ChickenAbility), new[] { "p_summoner", "p_animal" }),
        ("rat", typeof(RatAbility), new[] { "p_corrosion", "p_animal" }),
        ("bear", typeof(BearAbility), new[] { "p_bigger", "p_animal" }),
    };
    /// <summary>
    /// A null ability, as for mammoth here, makes Foe add no ability component. The passive array
    /// is handed to the prefab as it stands, so its length becomes passiveNumber.
    /// </summary>
    static readonly (string key, Type ability, string[] passives)[] jotun =
    {
        ("giant_farmer", typeof(GiantFarmerAbility), new[] { "p_buff_banner", "p_revenger" }),
        ("giant_warrior", typeof(GiantWarriorAbility), new[] { "p_thorns" }),
        ("buffalo", typeof(BuffaloAbility), new[] { "p_life_regen", "p_animal" }),
        ("mammoth", null, new[] { "p_bigger", "p_stone_skin", "p_animal" }),
    };
    static readonly (string key, Type ability, string[] passives)[] svart =
    {
        ("slime", typeof(SlimeAbility), new[] { "p_life_regen", "p_fluid" }),
        ("gnome", typeof(GnomeAbility), new[] { "p_summoner" }),
        ("delf_shamon", typeof(ShamonAbility), new[] { "p_dispel" }),
        ("delf_fencer", typeof(FencerAbility), new[] { "p_swift", "p_thorns" }),
    };
    static readonly (string key, Type ability, string[] passives)[] nifl =
    {
        ("frost_horse", typeof(FrostHorseAbility), new[] { "p_animal" }),
        ("snowman", null, new[] { "p_bigger", "p_extra_strong" }),
        ("snowy_wolf", typeof(SnowyWolfAbility), new[] { "p_threat", "p_animal" }),
        ("troll", typeof(TrollAbility), new[] { "p_life_regen", "p_extra_strong" }),
    };
    static readonly (string key, Type ability, string[] passives)[] muspel =
    {
        ("wisp", typeof(WispAbility), new[] { "p_elem_resi" }),
        ("magma", typeof(MagmaAbility), new[] { "p_threat", "p_fluid" }),
        ("living_sword", typeof(SwordAbility), new[] { "p_swift", "p_thorns" }),
        ("flame_golem", typeof(FlameGolemAbility), new[] { "p_revenger", "p_stone_skin" }),
    };
    /// <summary>
    /// Row order matters here: Game takes bosses[4] as Surt and looks up its SurtAbility to give it
    /// the sword. Inserting a row before surt makes that lookup return null and the assignment
    /// throw.
    /// </summary>
    static readonly (string key, Type ability, string[] passives)[] bosses =
    {
        ("bandit", typeof(BanditAbility), new[] { "p_boss" }),
        ("utgard", typeof(UtgardAbility), new[] { "p_boss", "p_division" }),
        ("drowned_body", typeof(DrownedBodyAbility), new[] { "p_boss", "p_undead" }),
        ("nidhogg", typeof(NidhoggAbility), new[] { "p_boss", "p_taunt" }),
        ("surt", typeof(SurtAbility), new[] { "p_boss", "p_swift", "p_thorns" }),
        ("baldrFake", typeof(BaldrFakeAbility), new[] { "p_boss", "p_life_regen" }),
        ("hel", typeof(HelAbility), new[] { "p_boss", "p_undead" }),
        ("baldr", typeof(BaldrAbility), new[] { "p_boss", "p_life_regen" }),
    };

    /// <summary>
    /// Every normal foe prefab starts with this value as both defaultMaxHealth and maxHealth;
    /// bosses get bossHealth, three times as much.
    /// </summary>
    const float foeHealth = 10f;
    const float bossHealth = 30f;

    /// <summary>
    /// Must run before any of these scenes is loaded by name, as Commands.Start does before loading
    /// Menu.
    /// </summary>
    public static void Register()
    {
        SceneManager.Register("Menu", Menu);
        SceneManager.Register("CutScene", CutScene);
        SceneManager.Register("Game", Game);
    }

    /// <summary>
    /// Every object in these scenes is made here. Passing active as false is how panels, bars and
    /// prefabs start hidden until a script turns them on.
    /// </summary>
    static GameObject Make(string name, Transform parent = null, bool active = true)
    {
        var go = new GameObject(name);
        go.transform.parent = parent;
        go.SetActive(active);
        return go;
    }

    /// <summary>
    /// The component is added after the active state is set, so on an inactive object it is added
    /// while the object is already inactive.
    /// </summary>
    static T Make<T>(string name, Transform parent = null, bool active = true) where T : Component
    {
        return Make(name, parent, active).AddComponent<T>();
    }

    /// <summary>A text whose object name is its localisation key.</summary>
    static Text Label(string key, Transform parent)
    {
        // Because the key is also the object name, a text can be found by its key, and show prints
        // it under that key. TextHolder and FontManager are added after the Text, on the same
        // object.
        Text t = Make<Text>(key, parent);
        t.gameObject.AddComponent<TextHolder>();
        t.gameObject.AddComponent<FontManager>();
        return t;
    }

    /// <summary>
    /// A null onClick leaves the button with no listeners, as for CloseCredit, MenuButton and
    /// Ending, which get a component added afterwards. A labelKey adds a child Label under the
    /// button.
    /// </summary>
    static Button MakeButton(string name, Transform parent, UnityAction onClick, string labelKey = null)
    {
        Button b = Make<Button>(name, parent);
        if (onClick != null)
            b.onClick.AddListener(onClick);
        if (labelKey != null)
            Label(labelKey, b.transform);
        return b;
    }

    static Sprite Blank(string name)
    {
        return new Sprite { name = name };
    }

    static AnimationClip Clip(Animation animation, string name)
    {
        // AddClip stores the clip under the given name. Returning it lets callers make it the
        // default clip or attach events, as the player's attack clip does.
        var clip = new AnimationClip();
        animation.AddClip(clip, name);
        return clip;
    }

    /// <summary>Fills each public field of type T that is still empty with a new object named after the field.</summary>
    static void Fill<T>(object owner, Transform parent) where T : Component
    {
        // GetFields() returns only public fields, and the type must match exactly, so arrays, base
        // types and fields the builder already set are left alone. For example, Fill<Text> on a
        // controller with Text fields gold and level creates objects named "gold" and "level"
        // under parent.
        foreach (FieldInfo f in owner.GetType().GetFields())
            if (f.FieldType == typeof(T) && f.GetValue(owner) == null)
                f.SetValue(owner, Make<T>(f.Name, parent));
    }

    /// <summary>What every scene holds: the save, the texts, the sound and the fader.</summary>
    static SceneFader Common()
    {
        // PrefManager and Localizations are made in every scene before any text or sound.
        Make<PrefManager>("PrefManager");
        Make<Localizations>("Localizations");

        GameObject audio = Make("AudioBGM");
        audio.AddComponent<AudioSource>();
        AudioBGM bgm = audio.AddComponent<AudioBGM>();
        // Every public AudioClip field on AudioBGM gets its own clip named after the field, so
        // none is left null.
        foreach (FieldInfo f in typeof(AudioBGM).GetFields())
            if (f.FieldType == typeof(AudioClip))
                f.SetValue(bgm, new AudioClip { name = f.Name });

        GameObject canvas = Make("FaderCanvas");
        SceneFader fader = canvas.AddComponent<SceneFader>();
        // Commands.Fading treats any enabled GraphicRaycaster as a fade in progress. This one
        // starts disabled, so clicks go through until something enables it.
        fader.rayCaster = canvas.AddComponent<GraphicRaycaster>();
        fader.rayCaster.enabled = false;
        fader.fader = Make<Image>("Fader", canvas.transform);
        // Black with alpha 0: the fader image starts fully transparent.
        fader.fader.color = new Color(0, 0, 0, 0);
        // The loading image, loading text and tip all start inactive and are reached through the
        // fader's fields.
        fader.chicken = Make("Loading", canvas.transform, false);
        fader.chicken.AddComponent<Image>().sprite = Blank("loading");
        fader.loadingText = Make("LoadingText", canvas.transform, false);
        fader.loadingText.AddComponent<Text>();
        fader.loadingText.AddComponent<AutoLoadingHelper>();
        fader.singleTip = Make("Tip", canvas.transform, false);
        fader.singleTip.AddComponent<Text>();
        fader.singleTip.AddComponent<AutoTipHelper>();
        // A linear curve from 0 to 1, so evaluating it at t returns t; at 0.25 it gives 0.25.
        fader.curve = AnimationCurve.Linear(0, 0, 1, 1);
        return fader;
    }

    static void Menu()
    {
        Common();
        // The menu buttons call MainMenuController methods directly. The class picker and the
        // credit panel start inactive and are held in menu.classes and menu.credit.
        MainMenuController menu = Make<MainMenuController>("MainMenu");
        Image logo = Make<Image>("Logo");
        logo.gameObject.AddComponent<LogoManager>().logos = new[] { Blank("logo_kr"), Blank("logo_global") };

        MakeButton("NewGame", null, menu.OnClickNewGame, "menu_new_game");
        // Continue also carries CheckContinueHelper on the button's own object.
        MakeButton("Continue", null, menu.OnClickContinue, "menu_continue").gameObject.AddComponent<CheckContinueHelper>();
        MakeButton("Credit", null, menu.OnClickCredit, "menu_credit");
        MakeButton("Quit", null, menu.OnClickQuit, "menu_quit");

        Toggle mute = Make<Toggle>("Mute");
        mute.gameObject.AddComponent<IsMutedIconHelper>();
        Label("menu_mute", mute.transform);

        LangManager lang = Make<LangManager>("Languages");
        // The language buttons sit under the Languages object and have no label; each calls one
        // LangManager method.
        MakeButton("KR", lang.transform, lang.ToKR);
        MakeButton("EN", lang.transform, lang.ToEN);
        MakeButton("JP", lang.transform, lang.ToJP);
        MakeButton("CN", lang.transform, lang.ToCN);

        menu.classes = Make("Classes", null, false);
        MakeButton("StrStart", menu.classes.transform, menu.StrStart, "ui_class_str_name");
        Label("ui_class_str_desc", menu.classes.transform);
        MakeButton("DexStart", menu.classes.transform, menu.DexStart, "ui_class_dex_name");
        Label("ui_class_dex_desc", menu.classes.transform);
        MakeButton("IntStart", menu.classes.transform, menu.IntStart, "ui_class_int_name");
        Label("ui_class_int_desc", menu.classes.transform);

        menu.credit = Make("CreditPanel", null, false);
        Label("menu_credit", menu.credit.transform);
        // CloseCredit's onClick starts empty, so invoking it through the click command runs
        // nothing unless UICloseHelper adds a listener.
        MakeButton("CloseCredit", menu.credit.transform, null).gameObject.AddComponent<UICloseHelper>();
    }

    static void CutScene()
    {
        SceneFader fader = Common();
        // The cut scene holds only the shared objects and a Skip button that calls the fader's
        // OnFadeIn.
        MakeButton("Skip", null, fader.OnFadeIn, "ui_skip");
    }

    static void Game()
    {
        SceneFader fader = Common();
        Camera camera = Make<Camera>("Main Camera");
        // Tagged MainCamera so Camera.main finds it for the tap command. It sits at z -10, so a
        // world point at z 0 projects with a screen depth of 10.
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(0, 0, -10);
        // Prefabs are kept under an inactive holder, so they never wake themselves.
        Transform prefabs = Make("Prefabs", null, false).transform;
        // Declared here but assigned near the end. The ToNextLevel and ChangeTarget lambdas
        // capture this variable rather than its current value, so they see the generator when
        // clicked; a click before the assignment would hit null.
        StoryFoeGenerator generator = null;

        Make<GameManager>("GameManager");
        Make<StoryBalanceManager>("StoryBalanceManager");
        Make<WeaponManager>("WeaponManager");
        Image background = Make<Image>("Background");
        Text mapName = Make<Text>("MapName");
        // The map-name helper is given the Text on its own object.
        mapName.gameObject.AddComponent<CurrentMapNameUIHelper>().text = mapName;
        Make<Slider>("MapSlider").gameObject.AddComponent<MapSliderController>();
        Text gold = Make<Text>("Gold");
        gold.gameObject.AddComponent<CurrencyManager>().goldText = gold;
        Make<Text>("Runes").gameObject.AddComponent<BlueCoinHelper>();

        Slider timeSlider = Make<Slider>("TimeSlider");
        // TimeManager lives on the slider itself. Its watch and plague animations are child
        // objects that play only when told to.
        TimeManager time = timeSlider.gameObject.AddComponent<TimeManager>();
        time.watch = Anim("Watch", timeSlider.transform, "Watch");
        time.sliderColor = Make<Image>("TimeFill", timeSlider.transform);
        time.plagueAnim = Anim("PlagueAnim", timeSlider.transform, "Plague");

        Slider health = Make<Slider>("FoeHealthBar");
        Make<Text>("FoeName", health.transform);
        health.gameObject.AddComponent<FoeHealthBarController>();
        FoePassiveController passives = health.gameObject.AddComponent<FoePassiveController>();
        // Six passive texts, named Passive0 to Passive5, fill the controller's array in index
        // order.
        passives.passives = new Text[6];
        for (int i = 0; i < passives.passives.Length; i++)
            passives.passives[i] = Make<Text>("Passive" + i, health.transform);
        // FoeStats is created with RectTransform, GridLayoutGroup and FoeStatsGridLayout at once,
        // then moved under the health bar. Its three resistance labels are made before the texts
        // that Fill creates for FoeViewInfoController.
        var stats = new GameObject("FoeStats", typeof(RectTransform), typeof(GridLayoutGroup), typeof(FoeStatsGridLayout));
        stats.transform.parent = health.transform;
        foreach (string key in new[] { "ui_physResist", "ui_elemResist", "ui_critResist" })
            Label(key, stats.transform);
        Fill<Text>(health.gameObject.AddComponent<FoeViewInfoController>(), stats.transform);

        GameObject target = Make("Target");
        target.AddComponent<SpriteRenderer>().sprite = Blank("target");
        target.AddComponent<CurrentTargetController>();

        DialogueController dialogue = Make<DialogueController>("DialogueController");
        dialogue.holder = Make("Dialogue", dialogue.transform, false);
        dialogue.text = Make<Text>("DialogueLine", dialogue.holder.transform);
        EffectHolderController effects = Make<EffectHolderController>("Effects");
        // One inactive child per EFFECT_TYPE name. Enum.GetNames returns the names in value order,
        // so effects[i] is the object for the i-th name in that order.
        effects.effects = Array.ConvertAll(Enum.GetNames(typeof(EffectHolderController.EFFECT_TYPE)), n => Make(n, effects.transform, false));
        DamageHolderController damage = Make<DamageHolderController>("Damage");
        damage.phys = Make<Text>("PhysDamage", damage.transform);
        // Physical damage is shown with a UI Text; elemental damage uses a TextMesh that starts
        // inactive.
        damage.elem = Make<TextMesh>("ElemDamage", damage.transform, false);
        SayController say = Make<SayController>("SayController");
        say.say = Make("Say", say.transform, false);
        say.sayText = Make<Text>("SayText", say.say.transform);
        BossWarnController warn = Make<BossWarnController>("BossWarn");
        warn.panel = Make("BossWarning", warn.transform, false);
        Label("ui_warn_boss", warn.panel.transform);
        warn.tip = Make<Text>("BossTip", warn.panel.transform);
        SummonHelper summon = Make<SummonHelper>("SummonHelper");
        // The chick and the lesser gnome are normal foe prefabs, unused, under the inactive holder
        // like the others, with Summoned added on top.
        summon.chick = Foe(("chick", null, new[] { "p_summoned", "p_animal" }), prefabs, false);
        summon.chick.AddComponent<Summoned>();
        summon.lesserGnome = Foe(("gnome_lesser", typeof(LesserGnomeAbility), new[] { "p_summoned", "p_revenger" }), prefabs, false);
        summon.lesserGnome.AddComponent<Summoned>();
        PauseManager pause = Make<PauseManager>("PauseManager");
        // The pause panel starts inactive. Its MainMenu button goes through the fader's
        // ToMainMenu, and Resume calls PauseManager.Resume.
        pause.pausePanel = Make("PausePanel", null, false);
        MakeButton("Resume", pause.pausePanel.transform, pause.Resume, "menu_back");
        MakeButton("MainMenu", pause.pausePanel.transform, fader.ToMainMenu, "menu_to_main");

        GameObject hero = Make("Player");
        hero.tag = "Player";
        hero.AddComponent<SpriteRenderer>().sprite = Blank("hero");
        hero.AddComponent<Collider2D>();
        // Unlike the animations made by Anim, the player's Animation keeps playAutomatically true.
        // PlayerAttack is its default clip, with an Attack event half a second in, and that call
        // goes to every component on the player, including the PlayerAttack added further down.
        Animation heroAnimation = hero.AddComponent<Animation>();
        heroAnimation.clip = Clip(heroAnimation, "PlayerAttack");
        heroAnimation.clip.AddEvent(new AnimationEvent { time = 0.5f, functionName = "Attack" });
        Clip(heroAnimation, "Walking");
        Clip(heroAnimation, "Dead");

        CastingSliderController castings = Make<CastingSliderController>("Castings");
        castings.sliders = new Slider[3];
        castings.sliderComponent = new CastingSliderOnEnable[3];
        // Three cast bars, each inactive, with its CastingSliderOnEnable and a CastName text;
        // sliders[i] and sliderComponent[i] belong to the same bar.
        for (int i = 0; i < castings.sliders.Length; i++)
        {
            castings.sliders[i] = Make<Slider>("CastBar" + i, castings.transform, false);
            castings.sliderComponent[i] = castings.sliders[i].gameObject.AddComponent<CastingSliderOnEnable>();
            castings.sliderComponent[i].t = Make<Text>("CastName" + i, castings.sliders[i].transform);
        }
        CastingObjectController casts = Make<CastingObjectController>("CastObjects");
        casts.casts = new GameObject[4];
        casts.castHelper = new CastingObjectHelper[4];
        // Four projectiles tagged CastObject, each with a 0.6-unit collider, a helper aimed at the
        // player's transform and a ui_click label as its click object. casts[i] and castHelper[i]
        // are the same projectile.
        for (int i = 0; i < casts.casts.Length; i++)
        {
            GameObject cast = casts.casts[i] = Make("Projectile" + i, casts.transform, false);
            cast.tag = "CastObject";
            cast.AddComponent<SpriteRenderer>().sprite = Blank("spell");
            cast.AddComponent<Collider2D>().size = new Vector2(0.6f, 0.6f);
            casts.castHelper[i] = cast.AddComponent<CastingObjectHelper>();
            casts.castHelper[i].target = hero.transform;
            casts.castHelper[i].click = Label("ui_click", cast.transform).gameObject;
        }
        StatusSliderController status = Make<StatusSliderController>("Status");
        string[] effectNames = { "stun", "freeze", "blind", "hex", "threat", "burn", "plague" };
        string[] effectKeys = { "s_stun", "s_freeze", "s_blind", "s_hex", "s_threatened", "s_burned", "s_plague" };
        // effectNames and effectKeys pair by index. Each name must equal a public field of
        // StatusSliderController, and the name plus "Event" must be a field too: "stun" fills stun
        // and stunEvent. A missing field makes GetField return null and the SetValue call throw.
        for (int i = 0; i < effectNames.Length; i++)
        {
            Slider slider = Make<Slider>(effectNames[i], status.transform, false);
            Label(effectKeys[i], slider.transform);
            typeof(StatusSliderController).GetField(effectNames[i]).SetValue(status, slider);
            typeof(StatusSliderController).GetField(effectNames[i] + "Event").SetValue(status, slider.gameObject.AddComponent<StatusSliderOnEnable>());
        }
        GameObject dead = Make("DeadPanel", null, false);
        Label("ui_you_are_dead", dead.transform);
        Label("ui_revive_at", dead.transform);
        // Restart, like Skip in the cut scene, calls the fader's OnFadeIn.
        MakeButton("Restart", dead.transform, fader.OnFadeIn, "ui_click");

        PlayerAttack attack = hero.AddComponent<PlayerAttack>();
        // PlayerAttack gets the casting bars, the status sliders and the dead panel as game
        // objects, so all three must exist before these assignments.
        attack.castings = castings.gameObject;
        attack.status = status.gameObject;
        attack.deadPanel = dead;
        PlayerStatus playerStatus = hero.AddComponent<PlayerStatus>();
        playerStatus.dodgeHolder = Make("Dodge", hero.transform, false);
        // Only SpriteRenderer fields that are still empty get new children of the player.
        // dodgeHolder, a GameObject, and hex, a Sprite, are set by hand.
        Fill<SpriteRenderer>(playerStatus, hero.transform);
        playerStatus.hex = Blank("hex");
        PassiveManager passive = Make<PassiveManager>("PassiveManager");

        GameObject combatTab = Make("CombatTab");
        GameObject upgradeTab = Make("UpgradeTab", null, false);
        // These stat and advanced-stat labels sit under the combat tab, which starts active while
        // the upgrade tab starts inactive.
        foreach (string key in new[] { "b_stat_holder", "b_stat_time_left", "b_stat_phys", "b_stat_elem", "b_stat_rate", "b_stat_crit_modifier",
            "adv_stat_holder", "adv_stat_crit", "adv_stat_cull", "adv_boss", "adv_stat_multi", "adv_stat_extra_time" })
            Label(key, combatTab.transform);
        Fill<Text>(Make<StatUIController>("StatUI"), combatTab.transform);
        CharacterTabController classTab = Make<CharacterTabController>("ClassTab", combatTab.transform);
        classTab.classIcon = Make<Image>("ClassIcon", classTab.transform);
        classTab.classAbility = Make<Image>("ClassAbility", classTab.transform);
        classTab.strSprite = new[] { Blank("str_icon"), Blank("str_ability") };
        classTab.dexSprite = new[] { Blank("dex_icon"), Blank("dex_ability") };
        classTab.intSprite = new[] { Blank("int_icon"), Blank("int_ability") };
        UpgradeUIController upgrade = Make<UpgradeUIController>("UpgradeUI");
        // Each upgrade button's listener calls its Click method with true. The Fill calls that
        // follow then fill only the Text and Animation fields still empty.
        upgrade.b_Phys = MakeButton("UpgradePhys", upgradeTab.transform, () => upgrade.ClickPhys(true), "b_stat_phys");
        upgrade.b_Elem = MakeButton("UpgradeElem", upgradeTab.transform, () => upgrade.ClickElem(true), "b_stat_elem");
        upgrade.b_Rate = MakeButton("UpgradeRate", upgradeTab.transform, () => upgrade.ClickRate(true), "b_stat_rate");
        upgrade.b_CritMod = MakeButton("UpgradeCritMod", upgradeTab.transform, () => upgrade.ClickCritMod(true), "b_stat_crit_modifier");
        Fill<Text>(upgrade, upgradeTab.transform);
        Fill<Animation>(upgrade, upgradeTab.transform);
        TabController tabs = Make<TabController>("Tabs");
        tabs.combat = combatTab;
        tabs.upgrade = upgradeTab;
        MakeButton("Combat", tabs.transform, tabs.OpenCombat, "navi_combat");
        MakeButton("Upgrade", tabs.transform, tabs.OpenUpgrade, "navi_upgrade");

        // FoldMenu gets two named clips but no default clip; OpenMenuController reaches it through
        // targetAnimation.
        Animation foldMenu = Anim("FoldMenu", null, null);
        Clip(foldMenu, "OpenMenuFold");
        Clip(foldMenu, "OpenMenuUnfold");
        // A second Mute toggle, inside FoldMenu, with the same helper and label as the one in the
        // menu scene.
        Toggle mute = Make<Toggle>("Mute", foldMenu.transform);
        mute.gameObject.AddComponent<IsMutedIconHelper>();
        Label("menu_mute", mute.transform);
        Button menuButton = MakeButton("MenuButton", null, null);
        Animation menuButtonAnimation = menuButton.gameObject.AddComponent<Animation>();
        menuButtonAnimation.playAutomatically = false;
        Clip(menuButtonAnimation, "OpenMenuUp");
        Clip(menuButtonAnimation, "OpenMenuDown");
        OpenMenuController openMenu = menuButton.gameObject.AddComponent<OpenMenuController>();
        openMenu.targetAnimation = foldMenu;
        // The listener is added here, once OpenMenuController exists, since MakeButton was given
        // no action.
        menuButton.onClick.AddListener(openMenu.Toggle);

        GameObject advPanel = Make("AdvStatPanel", null, false);
        Label("ui_choose_adv_stats", advPanel.transform);
        FloatAdvStatController adv = advPanel.AddComponent<FloatAdvStatController>();
        // In the order the panel's labels use: 0 boss, 1 cull, 2 multi, 3 crit, 4 time.
        string[] advNames = { "AdvBoss", "AdvCull", "AdvMulti", "AdvCrit", "AdvTime" };
        // advNames, advKeys and advClicks pair by index in the order above. For example, index 1
        // makes AdvCull, labelled adv_stat_cull, calling ClickCullChance.
        string[] advKeys = { "adv_boss", "adv_stat_cull", "adv_stat_multi", "adv_stat_crit", "adv_stat_extra_time" };
        UnityAction[] advClicks = { upgrade.ClickBoss, upgrade.ClickCullChance, upgrade.ClickMultiChance, upgrade.ClickCritChance, upgrade.ClickExtraTime };
        // All three arrays have five slots, one per entry in advNames; each level text gets its
        // own Animation.
        adv.advButtons = new Button[5];
        adv.advLevels = new Text[5];
        adv.advLevelAnims = new Animation[5];
        for (int i = 0; i < advNames.Length; i++)
        {
            adv.advButtons[i] = MakeButton(advNames[i], advPanel.transform, advClicks[i], advKeys[i]);
            adv.advLevels[i] = Make<Text>(advNames[i] + "Level", advPanel.transform);
            adv.advLevelAnims[i] = adv.advLevels[i].gameObject.AddComponent<Animation>();
        }
        // The same ViewAd button is handed to AdvStatPanelHelper and to AdsManager; its own
        // listener is adv.ViewAd.
        Button ad = MakeButton("ViewAd", advPanel.transform, adv.ViewAd, "ui_view_ad");
        advPanel.AddComponent<AdvStatPanelHelper>().adButton = ad;
        Make<AdsManager>("AdsManager").adButton = ad;
        MakeButton("ToNextLevel", advPanel.transform, () => generator.ToNextLevel(), "ui_to_next_level");

        GameObject ending = Make("EndingPanel", null, false);
        Label("ui_ending_gratz", ending.transform);
        Label("ui_ending_playtime", ending.transform);
        Make<Text>("PlayTime", ending.transform).gameObject.AddComponent<ShowPlayTime>();
        Label("ui_ending_thx", ending.transform);
        // Ending has no listener of its own; only EndingButton is added to it.
        MakeButton("Ending", ending.transform, null, "menu_to_main").gameObject.AddComponent<EndingButton>();

        // The combat dialogue starts inactive; clicking it advances the dialogue through
        // NextDialogue.
        Button combatDialogue = Make<Button>("CombatDialogue", null, false);
        CombatDialogueController story = combatDialogue.gameObject.AddComponent<CombatDialogueController>();
        combatDialogue.gameObject.AddComponent<SayHelper>();
        combatDialogue.onClick.AddListener(story.NextDialogue);
        story.text = Make<Text>("CombatLine", combatDialogue.transform);
        Make<Text>("Next", combatDialogue.transform).gameObject.AddComponent<NextDialogueAnim>();
        // The tutorial bear is a prefab separate from midgar's bear, with no ability and only
        // p_animal. It is renamed so it does not share the name "bear".
        story.tutorialBear = Foe(("bear", null, new[] { "p_animal" }), prefabs, false);
        story.tutorialBear.name = "TutorialBear";
        story.tutorialBear.AddComponent<TutorialFoeBatcher>();

        Make<TouchManager>("TouchManager");
        Make<CharacterBatcher>("CharacterBatcher").player = hero;
        // These four buttons have no label. ChangeTarget, like ToNextLevel, reads generator only
        // when clicked.
        MakeButton("Ability", null, passive.UseClassAbility);
        MakeButton("ChangeTarget", null, () => generator.ChangeTargetIndex());
        MakeButton("StopAttack", null, attack.StopAutoAttack);
        MakeButton("Pause", null, pause.Pause);

        generator = Make<StoryFoeGenerator>("StoryFoeGenerator");
        generator.combatDialogue = combatDialogue.gameObject;
        generator.floatUIChooseAdvStat = advPanel;
        generator.endingPanel = ending;
        generator.sliderObject = health.gameObject;
        generator.targetObject = target;
        generator.mapBackground = background;
        // Background sprites follow the order of the world names, one blank sprite each, with
        // Blank passed as the converter.
        generator.bgSprites = Array.ConvertAll(new[] { "midgar", "jotunheim", "svartalfheim", "niflheim", "muspelheim", "helheim" }, Blank);
        // Each prefab array keeps its table's row order; only the bosses are built with boss set
        // to true.
        generator.midgarFoePrefabs = Foes(midgar, prefabs, false);
        generator.jotunFoePrefabs = Foes(jotun, prefabs, false);
        generator.svartFoePrefabs = Foes(svart, prefabs, false);
        generator.niflFoePrefabs = Foes(nifl, prefabs, false);
        generator.muspelFoePrefabs = Foes(muspel, prefabs, false);
        generator.bosses = Foes(bosses, prefabs, true);
        // bosses[4] is surt in the bosses table. The sword animation becomes a child of that
        // prefab, gets two named clips and is handed to its SurtAbility.
        Animation sword = Anim("Sword", generator.bosses[4].transform, null);
        Clip(sword, "SurtSword");
        Clip(sword, "SurtSword2");
        generator.bosses[4].GetComponent<SurtAbility>().sword = sword;
    }

    /// <summary>An animation that plays only when told to, with its clip when one is named.</summary>
    static Animation Anim(string name, Transform parent, string clipName)
    {
        // Animations made here never start on their own: playAutomatically is cleared, and a clip
        // is added and made the default only when clipName is given.
        Animation animation = Make<Animation>(name, parent);
        animation.playAutomatically = false;
        if (clipName != null)
            animation.clip = Clip(animation, clipName);
        return animation;
    }

    static GameObject[] Foes((string key, Type ability, string[] passives)[] table, Transform holder, bool boss)
    {
        // Prefab i comes from row i of the table, and all of them sit under the same holder.
        return Array.ConvertAll(table, foe => Foe(foe, holder, boss));
    }

    /// <summary>A foe prefab: sprite, collider, StoryFoeProperty with a plain health and resistances of 1, and its ability.</summary>
    static GameObject Foe((string key, Type ability, string[] passives) foe, Transform holder, bool boss)
    {
        // Both the object and its sprite take the table key as their name, so the tap and show
        // commands refer to a foe by that key.
        GameObject go = Make(foe.key, holder);
        go.AddComponent<SpriteRenderer>().sprite = Blank(foe.key);
        go.AddComponent<Collider2D>();
        StoryFoeProperty property = go.AddComponent<StoryFoeProperty>();
        property.defaultName = foe.key;
        property.FoeType = boss ? StoryFoeProperty.FOE_TYPE.BOSS : StoryFoeProperty.FOE_TYPE.NORMAL;
        // A boss starts in STATE.USED and every other foe in INIT. Health follows the same split:
        // 30 for a boss against 10.
        property.State = boss ? StoryFoeProperty.STATE.USED : StoryFoeProperty.STATE.INIT;
        property.defaultMaxHealth = property.maxHealth = boss ? bossHealth : foeHealth;
        property.physResist = property.elemResist = property.critDmgResist = 1;
        // passiveNumber always equals the length of the passive array, for example 2 for fox.
        property.passiveNumber = foe.passives.Length;
        property.passiveKeys = foe.passives;
        if (foe.ability != null)
            go.AddComponent(foe.ability);
        return go;
    }
}
