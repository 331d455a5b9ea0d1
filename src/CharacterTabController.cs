/*
 * On Start, sets the class icon and ability images from the saved keystone. Element 0 of the
 * matching sprite array is the icon and element 1 is the ability. A keystone other than STR, DEX
 * or INT leaves both images unchanged.
 */
using static PassiveManager;
using UnityEngine;
using UnityEngine.UI;

public class CharacterTabController : MonoBehaviour
{
    KS ks;

    public Image classIcon;
    public Image classAbility;

    public Sprite[] strSprite;
    public Sprite[] dexSprite;
    public Sprite[] intSprite;

    void Start()
    {
        ks = PrefManager.instance.GetKeystone();
        if (ks == KS.STR) {
            classIcon.sprite = strSprite[0];
            classAbility.sprite = strSprite[1];
        } else if (ks == KS.DEX) {
            classIcon.sprite = dexSprite[0];
            classAbility.sprite = dexSprite[1];
        } else if (ks == KS.INT) {
            classIcon.sprite = intSprite[0];
            classAbility.sprite = intSprite[1];
        }
    }
}
