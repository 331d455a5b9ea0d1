using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// 씬 페이딩 담당 클래스
/// </summary>
public class SceneFader : MonoBehaviour
{
    public static SceneFader instance;
    /// <summary>
    /// 페이드 되는 동안 클릭 방지
    /// </summary>
    public GraphicRaycaster rayCaster;
    /// <summary>
    /// 씬 이미지
    /// </summary>
    public Image fader;
    public GameObject chicken;
    public GameObject loadingText;
    public GameObject singleTip;
    /// <summary>
    /// fader 의 투명도 흐름 제어
    /// </summary>
    public AnimationCurve curve;

    /// <summary>
    /// 페이드 인
    /// 이 함수로 페이드인 시키는 상황
    /// 1. 메인 메뉴에서 게임 시작
    /// 2. 전투 중 일시정지에서 게임 메뉴로 이동
    /// </summary>
    public void OnFadeIn()
    {
        StartCoroutine(FadeIn());
        // Lets the fader's canvas take clicks so nothing under it is pressed during the fade.
        // FadeOut turns it off again.
        rayCaster.enabled = true;
    }

    /// <summary>
    /// 컷씬 전용 FadeIn
    /// </summary>
    public void ToCutScene()
    {
        StartCoroutine(ToCutSceneIEnum());
        rayCaster.enabled = true;
    }
    /// <summary>
    /// 메인 메뉴로 이동
    /// </summary>
    public void ToMainMenu()
    {
        // Fades and waits run on scaled time. With timeScale at 0, as when paused, deltaTime stays
        // 0, the loop never ends and the scene never loads.
        Time.timeScale = 1;
        StartCoroutine(FadeInMenu());
        rayCaster.enabled = true;
    }

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// 페이드 아웃
    /// 씬 이동이 끝난 뒤 실행됨
    /// </summary>
    /// <returns> IEnumerator </returns>
    IEnumerator FadeOut()
    {
        // t grows by scaled frame time, so the fade lasts about one second. Alpha is 1 - p, so the
        // curve should go from 0 at t=0 to 1 at t=1 to end fully clear.
        float t = 0;
        while (t < 1f)
        {
            t += Time.deltaTime;
            float p = curve.Evaluate(t);
            fader.color = new Color(0f, 0f, 0f, 1 - p);
            yield return 0;
        }
        // Clicks are blocked until the screen is fully clear.
        rayCaster.enabled = false;
    }
    /// <summary>
    /// 메인 메뉴로 이동
    /// </summary>
    /// <returns> IEnumerator </returns>
    IEnumerator FadeInMenu()
    {
        float t = 0;
        while (t < 1f)
        {
            t += Time.deltaTime;
            float p = curve.Evaluate(t);
            fader.color = new Color(0f, 0f, 0f, p);
            yield return 0;
        }

        OnChicken();
        // The loading screen stays between 2.5 and 3.25 seconds, in scaled time.
        yield return new WaitForSeconds(Random.Range(2.5f, 3.25f));

        OffChicken();
        // The scene name must be in the build settings. The load finishes on a later frame.
        SceneManager.LoadScene("Menu");

        // FadeOut runs on this object, so the fader has to outlive the scene load for the screen
        // to clear.
        StartCoroutine(FadeOut());
    }


    /// <summary>
    /// 페이드 인 이후 게임 씬으로 이동
    /// </summary>
    /// <returns> IEnumerator </returns>
    IEnumerator FadeIn()
    {
        float t = 0;
        while (t < 1f)
        {
            t += Time.deltaTime;
            float p = curve.Evaluate(t);
            fader.color = new Color(0f, 0f, 0f, p);
            yield return 0;
        }
        // AudioBGM.instance must be set, or this throws before the scene loads.
        AudioBGM.instance.StopMenuBGM();
        OnChicken();
        yield return new WaitForSeconds(Random.Range(2.5f, 3.25f));

        OffChicken();
        SceneManager.LoadScene("Game");

        StartCoroutine(FadeOut());
    }

    /// <summary>
    /// 튜토리얼 씬 내부로 페이드 인 진행
    /// 동시에 곰 튜토리얼 함수도 가동 COroutine으로
    /// </summary>
    /// <returns> IEnumerator </returns>
    public IEnumerator TutorialFadeIn()
    {
        // Public and started by the caller, so it enables click blocking itself. It has no loading
        // screen and uses a fixed 2-second wait.
        rayCaster.enabled = true;
        float t = 0;
        while (t < 1f)
        {
            t += Time.deltaTime;
            float p = curve.Evaluate(t);
            fader.color = new Color(0f, 0f, 0f, p);
            yield return 0;
        }
        AudioBGM.instance.StopMenuBGM();
        yield return new WaitForSeconds(2);
        CombatDialogueController.instance.SpawnTutorialBear();

        // Fade-out and the character move start in the same frame and run side by side.
        StartCoroutine(FadeOut());
        StartCoroutine(CharacterBatcher.instance.MoveToDestination());
    }

    /// <summary>
    /// 컷 씬 이동
    /// </summary>
    /// <returns> IEnumerator </returns>
    IEnumerator ToCutSceneIEnum()
    {
        float t = 0;
        while (t < 1f)
        {
            t += Time.deltaTime;
            float p = curve.Evaluate(t);
            fader.color = new Color(0f, 0f, 0f, p);
            yield return 0;
        }
        AudioBGM.instance.StopMenuBGM();
        OnChicken();
        yield return new WaitForSeconds(Random.Range(2.5f, 3.25f));

        OffChicken();
        SceneManager.LoadScene("CutScene");

        StartCoroutine(FadeOut());
    }

    /// <summary>
    ///사용하지 않음
    /// </summary>
    /// <returns></returns>
    IEnumerator NextWave()
    {
        float t = 0;
        while (t < 1f)
        {
            t += Time.deltaTime;
            float p = curve.Evaluate(t);
            fader.color = new Color(0f, 0f, 0f, p);
            yield return 0;
        }
        OnChicken();
        yield return new WaitForSeconds(Random.Range(2.5f, 3.25f));

        OffChicken();

        CharacterBatcher.instance.StartCoroutine("MoveToDestination");
        StoryFoeGenerator.instance.CheckProgression();
        StartCoroutine(FadeOut());
    }

    /// <summary>
    /// 치킨 화면 꺼내기
    /// </summary>
    private void OnChicken()
    {
        // The loading image, tip and text are always shown and hidden together.
        chicken.SetActive(true);
        singleTip.SetActive(true);
        loadingText.SetActive(true);
    }

    /// <summary>
    /// 치킨 화면 들이기
    /// </summary>
    private void OffChicken()
    {
        chicken.SetActive(false);
        singleTip.SetActive(false);
        loadingText.SetActive(false);
    }
}
