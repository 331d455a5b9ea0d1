/*
 * Drives story-mode combat. It picks the realm from the saved map index, pools three copies of
 * each foe prefab and spawns waves. It slides foes in from the right, routes taps to the targeted
 * foe and moves on through levels, boss fights and realms. Pooled foes register themselves through
 * AddFoeProperty when enabled, and StoryFoeProperty.Die calls back into PlusPlayerTarget or
 * PlusPlayerTargetBoss, so the two property lists track the foes currently in the fight. A cleared
 * wave leads to CheckProgression, and a dead boss advances the saved map index so ToNextLevel can
 * rebuild the pool for the next realm. GameManager.IsStart gates taps and TimeManager.DONOTTIME
 * freezes the timer during transitions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class StoryFoeGenerator : MonoBehaviour
{
    /// <summary>
    /// Order matches the boss prefab indices in SpawnBoss: MIDGAR uses bosses[0] and REALHEL uses
    /// bosses[6]. HELL and REALHEL are reached only through the isGoingHelheim branches of
    /// ToNextLevel and NextBossPhase.
    /// </summary>
    public enum EMAP
    {
        MIDGAR,
        JOTUN,
        SVART,
        NIFL,
        MUSPEL,
        HELL,
        REALHEL
    }

    private int playTimeSecond;
    public GameObject combatDialogue;
    public bool isGoingHelheim;
    public GameObject floatUIChooseAdvStat;
    public GameObject endingPanel;

    /// <summary>
    /// Set by the first Awake that finds it empty, and not overwritten by later instances.
    /// </summary>
    public static StoryFoeGenerator instance;

    [SerializeField]
    private int targetIndex;
    /// <summary>
    /// Wraps to 0 once the index reaches the end of whichever list is active. For example, with 3
    /// foes, index 2 incremented to 3 becomes 0.
    /// </summary>
    public int TargetIndex
    {
        get
        {
            return targetIndex;
        }
        set
        {
            targetIndex = value;
            if (isBossing)
            {
                if (targetIndex >= currentBossProperties.Count)
                {
                    targetIndex = 0;
                }
            }
            else
            {
                if (targetIndex >= currentFoeProperties.Count)
                {
                    targetIndex = 0;
                }
            }
        }
    }

    [SerializeField]
    public EMAP emap;

    /// <summary>
    /// Each posXForN is the resting spot of the Xth foe in an N-foe layout. Each matching Origin is
    /// its start point off the right edge of the screen, where the foe slides in from.
    /// </summary>
    private Vector3 pos1For1;
    private Vector3 pos1For1Origin;
    private Vector3 pos2For1;
    private Vector3 pos2For1Origin;
    private Vector3 pos3For1;
    private Vector3 pos3For1Origin;

    private Vector3 pos1For2;
    private Vector3 pos1For2Origin;
    private Vector3 pos2For2;
    private Vector3 pos2For2Origin;

    private Vector3 pos1For3;
    private Vector3 pos1For3Origin;
    private Vector3 pos2For3;
    private Vector3 pos2For3Origin;
    private Vector3 pos3For3;
    private Vector3 pos3For3Origin;

    public GameObject sliderObject;
    public GameObject targetObject;

    [SerializeField]
    public bool isBossing;

    [SerializeField]
    private int currentLevel;
    /// <summary>
    /// Going through the setter also refreshes the map name label and the level slider. Code that
    /// writes currentLevel directly skips that refresh.
    /// </summary>
    public int CurrentLevel
    {
        get
        {
            return currentLevel;
        }
        set
        {
            currentLevel = value;
            CurrentMapNameUIHelper.instance.SetName(currentStage);
            MapSliderController.instance.SetSlider(currentStage.maxLevel, CurrentLevel);
        }
    }
    public Image mapBackground;
    public Sprite[] bgSprites;

    /// <summary>
    /// Counts waves that finished their slide-in at the current level. It rises at the end of
    /// FoeStartPositionSetter and is reset by CheckProgression after two waves, or by the boss
    /// branch of ToNextLevel.
    /// </summary>
    private int currentWaves;

    /// <summary>
    /// Serves both as the number of pooled copies of each prefab and as the number of random picks
    /// made per wave.
    /// </summary>
    private const int foeStackLength = 3;
    private int poolCount;

    /// <summary>
    /// Set to CurrentLevel / maxLevel before each wave. StoryFoeProperty.OnEnable reads it to scale
    /// a foe's max health.
    /// </summary>
    public float currentProgression;
    MapInfoStatic.MapInfo currentStage;

    [SerializeField]
    GameObject[] currentFoePrefabs;
    
    public GameObject[] midgarFoePrefabs;

    public GameObject[] jotunFoePrefabs;

    public GameObject[] svartFoePrefabs;

    public GameObject[] niflFoePrefabs;

    public GameObject[] muspelFoePrefabs;

    public GameObject[] bosses;

    /// <summary>
    /// Filled by AddFoeProperty from foe OnEnable and emptied by PlusPlayerTarget and
    /// PlusPlayerTargetBoss. Only one of the two lists is in play at a time, chosen by isBossing.
    /// </summary>
    public List<StoryFoeProperty> currentFoeProperties;
    public List<StoryFoeProperty> currentBossProperties;

    [SerializeField]
    List<GameObject> currentFoePool;

    /// <summary>
    /// Order matters here. The lists must exist before the TargetIndex setter reads their counts,
    /// GetCurrentMap must pick the prefab set before Pooling, and positions must be made before any
    /// foe slides in. CheckProgression at the end starts the first wave. Before the tutorial is
    /// done, none of this state is set up.
    /// </summary>
    private void Awake()
    {
        if(instance == null)
        {
            instance = this;
        }
        if (PrefManager.instance.GetTutorialIsDone())
        {
            currentFoeProperties = new List<StoryFoeProperty>();
            currentBossProperties = new List<StoryFoeProperty>();
            currentFoePool = new List<GameObject>();
            GetCurrentMap();
            MakeV3Positions();

            TargetIndex = 0;
            poolCount = 0;
            Pooling();

            CurrentLevel = 0;
            currentWaves = 0;
            currentProgression = 0f;
            CheckProgression();
        }
        else
        {
            
        }
    }

    /// <summary>
    /// Runs whether or not the tutorial is done, unlike the setup in Awake.
    /// </summary>
    private void Start()
    {
        AudioBGM.instance.PlayMapBegin();
        StartCoroutine(PlayTimeRecorder());
    }

    /// <summary>
    /// Maps the saved index to a realm, its stage data, prefab set and background. Indices 0 to 3
    /// each have their own realm, and 4 or higher selects Muspelheim. When emap is already REALHEL,
    /// indices of 4 or higher change nothing. The Jotunheim branch also resets
    /// UtgardAbility.spawnedCount.
    /// </summary>
    void GetCurrentMap()
    {
        if (PrefManager.instance.GetCurrentMap() == 0)
        {
            emap = EMAP.MIDGAR;
            currentStage = MapInfoStatic.midgar;
            currentFoePrefabs = midgarFoePrefabs;

            mapBackground.sprite = bgSprites[0];

            CurrentMapNameUIHelper.instance.SetName(currentStage);
            MapSliderController.instance.SetSlider(currentStage.maxLevel, CurrentLevel);
        }
        else if (PrefManager.instance.GetCurrentMap() == 1)
        {
            emap = EMAP.JOTUN;
            currentStage = MapInfoStatic.jotunheim;
            currentFoePrefabs = jotunFoePrefabs;

            mapBackground.sprite = bgSprites[1];

            CurrentMapNameUIHelper.instance.SetName(currentStage);
            MapSliderController.instance.SetSlider(currentStage.maxLevel, CurrentLevel);

            UtgardAbility.spawnedCount = 0;
        }
        else if (PrefManager.instance.GetCurrentMap() == 2)
        {
            emap = EMAP.SVART;
            currentStage = MapInfoStatic.svartalfheim;
            currentFoePrefabs = svartFoePrefabs;

            mapBackground.sprite = bgSprites[2];

            CurrentMapNameUIHelper.instance.SetName(currentStage);
            MapSliderController.instance.SetSlider(currentStage.maxLevel, CurrentLevel);
        }
        else if (PrefManager.instance.GetCurrentMap() == 3)
        {
            emap = EMAP.NIFL;
            currentStage = MapInfoStatic.niflheim;
            currentFoePrefabs = niflFoePrefabs;

            mapBackground.sprite = bgSprites[3];

            CurrentMapNameUIHelper.instance.SetName(currentStage);
            MapSliderController.instance.SetSlider(currentStage.maxLevel, CurrentLevel);
        }
        else if (PrefManager.instance.GetCurrentMap() >= 4)
        {
            if (emap != EMAP.REALHEL)
            {
                emap = EMAP.MUSPEL;
                currentStage = MapInfoStatic.muspelheim;
                currentFoePrefabs = muspelFoePrefabs;

                mapBackground.sprite = bgSprites[4];

                CurrentMapNameUIHelper.instance.SetName(currentStage);
                MapSliderController.instance.SetSlider(currentStage.maxLevel, CurrentLevel);
            }
            
        }
    }

    /// <summary>
    /// Viewport x and y run from 0 to 1 across the screen, and z is the distance from the camera.
    /// The origins at x = 1.2 lie past the right edge, so foes enter from off screen.
    /// </summary>
    void MakeV3Positions()
    {
        pos1For1 = Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.6f, 10));
        pos1For1Origin = Camera.main.ViewportToWorldPoint(new Vector3(1.2f, 0.6f, 10));

        pos2For1 = Camera.main.ViewportToWorldPoint(new Vector3(0.65f, 0.675f, 10));

        pos3For1 = Camera.main.ViewportToWorldPoint(new Vector3(0.65f, 0.5125f, 10));

        pos1For2 = Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.675f, 10));
        pos1For2Origin = Camera.main.ViewportToWorldPoint(new Vector3(1.2f, 0.675f, 10));

        pos2For2 = Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.5125f, 10));
        pos2For2Origin = Camera.main.ViewportToWorldPoint(new Vector3(1.2f, 0.5125f, 10));

        pos1For3 = Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.675f, 10));
        pos1For3Origin = Camera.main.ViewportToWorldPoint(new Vector3(1.2f, 0.675f, 10));

        pos2For3 = Camera.main.ViewportToWorldPoint(new Vector3(0.65f, 0.6f, 10));
        pos2For3Origin = Camera.main.ViewportToWorldPoint(new Vector3(1.2f, 0.6f, 10));

        pos3For3 = Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.5125f, 10));
        pos3For3Origin = Camera.main.ViewportToWorldPoint(new Vector3(1.2f, 0.5125f, 10));
    }

    /// <summary>
    /// Applies one tap to the current target of whichever list is active, normal foes or bosses.
    /// A hit lands only while a fight runs, so nothing dies while it slides in.
    /// </summary>
    public void DamageCurrentTarget()
    {
        if (!GameManager.instance.IsStart)
            return;
        // When a list has just been emptied, indexing it throws ArgumentOutOfRangeException. The
        // catch turns that tap into a no-op.
        try
        {
            if (isBossing)
            {
                // When a kill removed the last entry, the index can equal the count. For example,
                // with index 2 and count 2, the increment makes it 3, the setter wraps it to 0,
                // and the marker moves to the first boss.
                if (TargetIndex >= currentBossProperties.Count)
                {
                    TargetIndex++;
                    SetTargetBoss();
                }
            }
            else
            {
                if (TargetIndex >= currentFoeProperties.Count)
                {
                    TargetIndex++;
                    SetTarget();
                }
            }
            
            if (isBossing)
            {
                // GetDamage can reach Die, which removes this entry and retargets before this
                // method returns.
                currentBossProperties[TargetIndex].GetDamage();
            }
            else
            {
                currentFoeProperties[TargetIndex].GetDamage();
            }
        }
        catch (ArgumentOutOfRangeException)
        {
            
        }       
    }

    /// <summary>
    /// isBossing follows the type of the most recently registered foe. Callers are
    /// StoryFoeProperty.OnEnable and Summoned.
    /// </summary>
    public void AddFoeProperty(StoryFoeProperty _property)
    {
        if(_property.FoeType == StoryFoeProperty.FOE_TYPE.BOSS) {
            currentBossProperties.Add(_property);
            isBossing = true;
        }
        else {
            currentFoeProperties.Add(_property);
            isBossing = false;
        }
    }

    /// <summary>
    /// The offset is the foe's half sprite height, so the marker sits above it. Once the list is
    /// emptied, the index is out of range and the catch leaves the marker where it was.
    /// </summary>
    public void SetTarget()
    {
        try
        {
            FoeHealthBarController.instance.SetSlider(currentFoeProperties[TargetIndex]);
            CurrentTargetController.instance.MoveTo(currentFoeProperties[TargetIndex].transform, currentFoeProperties[TargetIndex].offset);
        }
        catch (ArgumentOutOfRangeException)
        {
            
        }
    }

    public void SetTargetBoss()
    {
        try
        {
            FoeHealthBarController.instance.SetSlider(currentBossProperties[TargetIndex]);
            CurrentTargetController.instance.MoveTo(currentBossProperties[TargetIndex].transform, currentBossProperties[TargetIndex].offset);
        }
        catch (ArgumentOutOfRangeException)
        {
            
        }
    }

    /// <summary>
    /// Deactivating the foe returns it to the pool, and its OnDisable grants gold. TargetIndex is
    /// kept, so the next foe shifts into the slot. For example, killing B at index 1 of [A, B, C]
    /// leaves index 1 on C.
    /// </summary>
    public void PlusPlayerTarget()
    {
        currentFoeProperties[TargetIndex].gameObject.SetActive(false);
        currentFoeProperties.RemoveAt(TargetIndex);
        // An empty list means the wave is cleared.
        if (currentFoeProperties.Count == 0)
        {
            ResetAll();
        }
    }

        /// <summary>
        /// When the last boss entry is gone, NextBossPhase runs. With Utgard mirrors present, that
        /// waits until every mirror is down too.
        /// </summary>
        public void PlusPlayerTargetBoss()
    {
        currentBossProperties[TargetIndex].gameObject.SetActive(false);
        currentBossProperties.RemoveAt(TargetIndex);
        if (currentBossProperties.Count == 0)
        {
            NextBossPhase();
        }
    }

    /// <summary>
    /// Raising the saved map index here is what lets GetCurrentMap in ToNextLevel load the next
    /// realm. The branches choose between the Baldr fight, the ending and the normal reward path.
    /// </summary>
    void NextBossPhase()
    {
        TimeManager.instance.DONOTTIME = true;
        UnTarget();
        PrefManager.instance.SetCurrentMap(PrefManager.instance.GetCurrentMap()+1);
        CurrentTargetController.instance.MoveToVoid();
        AudioBGM.instance.StopBossFightLoop();
        AudioBGM.instance.PlayBossDeath();
        if(isGoingHelheim && emap == EMAP.HELL)
        {
            emap = EMAP.REALHEL;
            StartCoroutine(ShowBaldrDialogue());
        }
        else if(isGoingHelheim && emap == EMAP.REALHEL)
        {
            StartCoroutine(ShowEnding());
        }
        else
        {
            StartCoroutine(BossDeathInterval());
        }
                
    }

    /// <summary>
    /// Waits 3 seconds, then polls once per frame until the dialogue closes. It then grants 3 runes
    /// and shows the stat panel.
    /// </summary>
    IEnumerator BossDeathInterval()
    {
        yield return new WaitForSeconds(3f);
        combatDialogue.SetActive(true);
        while (combatDialogue.activeInHierarchy)
        {
            yield return null;
        }
        PrefManager.instance.PlusRune(3);
        floatUIChooseAdvStat.SetActive(true);
        CharacterBatcher.instance.StartCoroutine("MoveToRight");
    }
    /// <summary>
    /// Calls ToNextLevel directly with emap already set to REALHEL, so its REALHEL branch runs.
    /// </summary>
    IEnumerator ShowBaldrDialogue()
    {
        yield return new WaitForSeconds(3f);
        combatDialogue.SetActive(true);
        while (combatDialogue.activeInHierarchy)
        {
            yield return null;
        }
        CharacterBatcher.instance.StartCoroutine("MoveToRight");
        ToNextLevel();
    }

    /// <summary>
    /// No further wave is scheduled after the ending panel.
    /// </summary>
    IEnumerator ShowEnding()
    {
        yield return new WaitForSeconds(3f);
        endingPanel.SetActive(true);
    }

    void ResetAll()
    {
        UnTarget();
        CheckProgression();
    }

    /// <summary>
    /// Clearing IsStart blocks taps until the next slide-in sets it again.
    /// </summary>
    void UnTarget()
    {
        GameManager.instance.IsStart = false;
        targetObject.SetActive(false);
        sliderObject.SetActive(false);
    }

    /// <summary>
    /// For example, 4 prefabs give 12 pooled objects. A pooled foe that starts active gets INIT in
    /// Awake and does not register in OnEnable. The OnDisable fired by DisablePool then marks it
    /// USED, so later enables register it.
    /// </summary>
    void Pooling()
    {
        for (int i = 0, n = currentFoePrefabs.Length; i < n; i++)
        {
            for (int j = 0; j < foeStackLength; j++)
            {
                currentFoePool.Add(Instantiate(currentFoePrefabs[i]));
            }
        }

        poolCount = currentFoePool.Count;
        DisablePool();
    }

    void DisablePool()
    {
        for (int i = 0; i < poolCount; i++)
        {
            currentFoePool[i].SetActive(false);
        }
    }

    /// <summary>
    /// Every branch ends by starting SceneFader's NextWave. The HELL and REALHEL branches keep
    /// currentStage unchanged and write currentLevel directly, so they refresh the name label
    /// themselves.
    /// </summary>
    public void ToNextLevel()
    {
        AudioBGM.instance.PlayTap();
        if(isGoingHelheim && emap == EMAP.MUSPEL)
        {
            floatUIChooseAdvStat.SetActive(false);
            emap = EMAP.HELL;
            currentLevel = 10;
            mapBackground.sprite = bgSprites[5];
            CurrentMapNameUIHelper.instance.SetName(currentStage);
            SceneFader.instance.StartCoroutine("NextWave");
        }
        else if (isGoingHelheim && emap == EMAP.REALHEL)
        {
            currentLevel = 10;
            CurrentMapNameUIHelper.instance.SetName(currentStage);
            SceneFader.instance.StartCoroutine("NextWave");
        }
        else if (isBossing)
        {
            floatUIChooseAdvStat.SetActive(false);
            currentLevel = 0;
            currentWaves = 0;
            currentFoeProperties.Clear();
            currentBossProperties.Clear();
            // The last realm's pooled objects are destroyed before their references are dropped.
            foreach (GameObject foe in currentFoePool)
                Destroy(foe);
            currentFoePool.Clear();      
            // GetCurrentMap must run before Pooling so the new pool uses the next realm's prefabs.
            // The saved index was already raised by NextBossPhase.
            GetCurrentMap();
            poolCount = 0;
            Pooling();
            isBossing = false;
            currentProgression = 0;
            SceneFader.instance.StartCoroutine("NextWave");
        }
        else
        {
            // Uses the setter, so the level slider moves with the level.
            CurrentLevel++;
            floatUIChooseAdvStat.SetActive(false);    
            SceneFader.instance.StartCoroutine("NextWave");
        }            
    }

    /// <summary>
    /// The boss prefab follows emap in EMAP order. PutOriginPositionBoss reads
    /// currentBossProperties.Count right after Instantiate, so it sees whatever registered during
    /// that call.
    /// </summary>
    public void SpawnBoss()
    {
        if (emap == EMAP.MIDGAR)
        {
            Instantiate(bosses[0]);
        }
        else if (emap == EMAP.JOTUN)
        {
            Instantiate(bosses[1]);
        }
        else if (emap == EMAP.SVART)
        {
            Instantiate(bosses[2]);
        }
        else if (emap == EMAP.NIFL)
        {
            Instantiate(bosses[3]);
        }
        else if (emap == EMAP.MUSPEL)
        {
            Instantiate(bosses[4]);
        }
        else if (emap == EMAP.HELL)
        {
            Instantiate(bosses[5]);
        }
        else if (emap == EMAP.REALHEL)
        {
            Instantiate(bosses[6]);
        }

        AudioBGM.instance.PlayBossFightLoop();
        PutOriginPositionBoss();
    }

    /// <summary>
    /// Caps boss entries at 3. With 2 present, the new mirror goes to the upper row at a random x
    /// between 0.65 and 0.75. With fewer, it keeps the prefab's own position.
    /// </summary>
    public void SpawnUtgardMirrors()
    {
        if(currentBossProperties.Count >= 3)
        {
            return;
        }
        GameObject mirror = Instantiate(bosses[1]);
        if(currentBossProperties.Count == 2)
        {
            mirror.transform.position = Camera.main.ViewportToWorldPoint(new Vector3(UnityEngine.Random.Range(0.65f, 0.75f), 0.675f, 10));
        }
        else if(currentBossProperties.Count == 3)
        {
            mirror.transform.position = Camera.main.ViewportToWorldPoint(new Vector3(UnityEngine.Random.Range(0.65f, 0.75f), 0.5125f, 10));
        }
    }

    public void SpawnBaldr()
    {
        GameObject baldr = Instantiate(bosses[7]);
        baldr.transform.position = pos3For1;
    }

    /// <summary>
    /// The timer stays frozen for the 3-second warning panel.
    /// </summary>
    IEnumerator BossWarning()
    {
        isBossing = true;
        TimeManager.instance.DONOTTIME = true;
        BossWarnController.instance.SetPanel(emap);
        yield return new WaitForSeconds(3f);
        TimeManager.instance.DONOTTIME = false;
        SpawnBoss();       
    }

    /// <summary>
    /// Example with maxLevel 10: levels 0 to 10 run normal waves and level 11 triggers the boss.
    /// Within a level, the wave counts read 0 and then 1 when cleared waves are checked, so two
    /// waves spawn. At 2, the counter resets, a rune is granted and the stat panel opens.
    /// </summary>
    public void CheckProgression()
    {
        if (CurrentLevel > currentStage.maxLevel)
        {
            StartCoroutine(BossWarning());
        }
        else if (currentWaves < 2)
        {
            TimeManager.instance.FullTimeUp();
            TimeManager.instance.DONOTTIME = true;
            StartCoroutine(SpawnTimer());
        }
        else
        {
            currentWaves = 0;
            PrefManager.instance.PlusRune(1);
            floatUIChooseAdvStat.SetActive(true);
            TimeManager.instance.FullTimeUp();
            CharacterBatcher.instance.StartCoroutine("MoveToRight");
        }
    }

    /// <summary>
    /// Records play time once per second while this object stays active.
    /// </summary>
    IEnumerator PlayTimeRecorder()
    {
        while (gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(1f);
            PrefManager.instance.RecordPlayTime();
        }
    }

    /// <summary>
    /// currentProgression must be set before foes are enabled, because their OnEnable scales max
    /// health from it. For example, level 5 of 10 gives 0.5, and max health becomes the default
    /// times 1.5 times 6, that is 9 times the default.
    /// </summary>
    IEnumerator SpawnTimer()
    {
        yield return new WaitForSeconds(0.5f);
        EvaluateProgressPercentage();
        SpawnFoes(currentProgression * poolCount - 1);    
    }

    /// <summary>
    /// Random.Range with int arguments excludes its maximum, so picks fall in 0 to poolCount - 1.
    /// Picks can repeat, and enabling an already active object fires no second OnEnable, so a wave
    /// holds 1 to 3 foes.
    /// </summary>
    void SpawnFoes(float progression)
    {
        int toSpawn;
        for (int i = 0; i < foeStackLength; i++)
        {
            toSpawn = UnityEngine.Random.Range(0, poolCount);
            EnablePool(currentFoePool[toSpawn]);
        }
        PutOriginPosition();
    }

    void EnablePool(GameObject foe)
    {
        foe.SetActive(true);
    }

    /// <summary>
    /// The float cast keeps the division fractional: 3 / 10 gives 0.3, not 0.
    /// </summary>
    float EvaluateProgressPercentage()
    {
        return currentProgression = (float)CurrentLevel / currentStage.maxLevel;
    }

    void PutOriginPosition()
    {
        StartCoroutine(FoeStartPositionSetter(currentFoeProperties.Count));
    }

    void PutOriginPositionBoss()
    {
        StartCoroutine(BossStartPositionSetter(currentBossProperties.Count));
    }

    /// <summary>
    /// Over 1.5 seconds, t / 1.5 goes from 0 to at least 1. Vector3.Lerp clamps to 1, so the last
    /// frame lands exactly on the resting spot. A count other than 1 or 2 skips the slide.
    /// </summary>
    IEnumerator BossStartPositionSetter(int listCount)
    {
        float t = 0;
        if (listCount == 1)
        {
            while (t < 1.5f)
            {
                t += Time.deltaTime;
                currentBossProperties[0].transform.position = Vector3.Lerp(pos1For1Origin, pos1For1, t / 1.5f);

                yield return 0;
            }
        }
        if (listCount == 2)
        {
            while (t < 1.5f)
            {
                t += Time.deltaTime;
                currentBossProperties[0].transform.position = Vector3.Lerp(pos1For2Origin, pos1For2, t / 1.5f);
                currentBossProperties[1].transform.position = Vector3.Lerp(pos2For2Origin, pos2For2, t / 1.5f);

                yield return 0;
            }
        }

        targetObject.SetActive(true);
        sliderObject.SetActive(true);
        SetTargetBoss();
        // The greeting bubble anchors to the first boss entry.
        SayController.instance.SetPositionHello(currentBossProperties[0].transform);
        GameManager.instance.IsStart = true;
    }

    /// <summary>
    /// Cycles the target, and the setter wraps the index. For example, with 3 foes, index 2 becomes
    /// 0.
    /// </summary>
    public void ChangeTargetIndex()
    {
        TargetIndex++;
        if (isBossing)
        {
            SetTargetBoss();
        }
        else
        {
            SetTarget();
        }

    }

    /// <summary>
    /// The layout is chosen by how many foes registered for this wave. After the slide, the wave is
    /// counted, the timer is refilled and unfrozen, and taps are enabled.
    /// </summary>
    IEnumerator FoeStartPositionSetter(int listCount)
    {
        float t = 0;
        if (listCount == 1)
        {
            while (t < 1.5f)
            {
                t += Time.deltaTime;
                currentFoeProperties[0].transform.position = Vector3.Lerp(pos1For1Origin, pos1For1, t / 1.5f);
                
                yield return 0;
            }
        }
        else if (listCount == 2)
        {
            while (t < 1.5f)
            {
                t += Time.deltaTime;
                currentFoeProperties[0].transform.position = Vector3.Lerp(pos1For2Origin, pos1For2, t / 1.5f);
                currentFoeProperties[1].transform.position = Vector3.Lerp(pos2For2Origin, pos2For2, t / 1.5f);

                yield return 0;
            }
        }
        else if (listCount == 3)
        {
            while (t < 1.5f)
            {
                t += Time.deltaTime;
                currentFoeProperties[0].transform.position = Vector3.Lerp(pos1For3Origin, pos1For3, t / 1.5f);
                currentFoeProperties[1].transform.position = Vector3.Lerp(pos2For3Origin, pos2For3, t / 1.5f);
                currentFoeProperties[2].transform.position = Vector3.Lerp(pos3For3Origin, pos3For3, t / 1.5f);

                yield return 0;
            }
        }
        currentWaves++;
        targetObject.SetActive(true);
        sliderObject.SetActive(true);
        SetTarget();
        TimeManager.instance.FullTimeUp();
        TimeManager.instance.DONOTTIME = false;
        GameManager.instance.IsStart = true;
    }


}
