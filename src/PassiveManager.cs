/*
 * Applies the player's saved keystone class: Start reads the keystone, resets default stats, then
 * overwrites damage, crit, cull, boss and time coefficients on several shared managers before
 * initialising the stat UI. UseClassAbility plays a sound, shows a dialogue line and runs the
 * class ability. The STR and DEX abilities change a shared value for five seconds through a
 * coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class PassiveManager : MonoBehaviour {

	public static PassiveManager instance;
	public enum KS {STR, DEX, INT};
	private KS ks;

	/// <summary>
	/// Only the first instance becomes the shared instance; later ones leave it unchanged.
	/// </summary>
	void Awake () {
		if (instance == null) {
			instance = this;
		}
	}

	void Start () {
		ks = PrefManager.instance.GetKeystone();
		// This runs before the per-class values are written, so those values take precedence over
		// anything it sets on the same fields.
		PrefManager.instance.InitDefaultStats ();

		if (ks == KS.STR) {
			PrefManager.instance.physCoef = 62.5f;
			PrefManager.instance.elemCoef = 62.5f;
			TimeManager.instance.timeMod = .90f;
			PrefManager.instance.bossCoef = 1f;
			PrefManager.instance.cullChanceDefault = 0f;
			PrefManager.instance.cullChanceCoef = 2.25f;
			PrefManager.instance.critChanceDefault = 7.5f;
			PrefManager.instance.critChanceCoef = 1.0f;
			PrefManager.instance.critModCoef = 10f;
			StatusSliderController.instance.spellDodge = true;
			WeaponManager.instance.physFromWeapon = 10f;
			WeaponManager.instance.elemFromWeapon = 8.0f;
		} else if (ks == KS.DEX) {
			PrefManager.instance.physCoef = 55f;
			PrefManager.instance.elemCoef = 55f;
			TimeManager.instance.timeMod = .9f;
			PrefManager.instance.bossCoef = 1f;
			PrefManager.instance.cullChanceDefault = 10f;
			PrefManager.instance.cullChanceCoef = 2.25f;
			PrefManager.instance.critChanceDefault = 15f;
			PrefManager.instance.critChanceCoef = 1.0f;
			PrefManager.instance.critModCoef = 10f;
			WeaponManager.instance.physFromWeapon = 9f;
			WeaponManager.instance.elemFromWeapon = 9.0f;
		} else if (ks == KS.INT) {
			PrefManager.instance.physCoef = 50f;
			PrefManager.instance.elemCoef = 62.5f;
			TimeManager.instance.timeMod = .90f;
			PrefManager.instance.bossDefault = 15f;
			PrefManager.instance.bossCoef = 2f;
			PrefManager.instance.cullChanceDefault = 0f;
			PrefManager.instance.cullChanceCoef = 2.25f;
			PrefManager.instance.critChanceDefault = 7.5f;
			PrefManager.instance.critChanceCoef = 1.5f;
			PrefManager.instance.critModCoef = 10f;
			WeaponManager.instance.physFromWeapon = 8f;
			WeaponManager.instance.elemFromWeapon = 10.0f;
		}

		// This runs after every coefficient is set, so the stat UI starts from the class values.
		StatUIController.instance.Init ();
	}

	public void UseClassAbility() {
		AudioBGM.instance.PlayAbilityUsed ();
		DialogueController.instance.SetPosition (Localizations.instance.GetLocalText ("d_ability_used", Localizations.TYPE.DIALOGUE));

		switch (ks) {
		case KS.STR:
			StrTimeStop ();
			break;
		case KS.DEX:
			DexCritModAmple ();
			break;
		case KS.INT:
			IntSilence ();
			break;
		}
	}

	public void StrTimeStop() {
		StartCoroutine (StrTimeStopCast ());
	}

	/// <summary>
	/// Sets timeMod to zero for five seconds of scaled time, then sets it to 0.80.
	/// </summary>
	IEnumerator StrTimeStopCast() {
		TimeManager.instance.timeMod = 0f;
		yield return new WaitForSeconds (5);
		TimeManager.instance.timeMod = .80f;
	}

	public void DexCritModAmple() {
		StartCoroutine (DexCritModAmpleCast ());
	}

	/// <summary>
	/// Raises critModCoef from 10 to 20 for five seconds, then restores 10, the value Start gives
	/// every class.
	/// </summary>
	IEnumerator DexCritModAmpleCast() {
		PrefManager.instance.critModCoef = 20f;
		yield return new WaitForSeconds (5);
		PrefManager.instance.critModCoef = 10f;
	}

	public void IntSilence() {
		CurrentTargetController.instance. RayCast ();
	}

}
