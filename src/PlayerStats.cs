/*
 * Declares a component with only a public static instance field.
 */
using UnityEngine;

public class PlayerStats : MonoBehaviour
{
    public static PlayerStats instance;
}
