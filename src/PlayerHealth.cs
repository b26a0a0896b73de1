/*
 * Holds the player's health as a public integer, starting at 100.
 */
using UnityEngine;

public class PlayerHealth : MonoBehaviour
{
    public int currentHealth = 100;
}
