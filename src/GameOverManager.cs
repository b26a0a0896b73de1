/*
 * Watches the player's health. Once it reaches zero or below, it shows an interstitial if one is
 * loaded and then loads the GameOver scene. The click handlers reload the Main or Menu scene.
 */
using UnityEngine;

public class GameOverManager : MonoBehaviour
{
    public PlayerHealth playerHealth;
    private AdmobManager admobManager;
    public GameObject camera;

    void Start()
    {
        // The camera object must carry an AdmobManager, because Update calls into it when the
        // player dies.
        admobManager = camera.GetComponent<AdmobManager>();
    }

    void Update()
    {
        if (playerHealth && playerHealth.currentHealth <= 0)
        {
            admobManager.ShowInterstitialAd();

            Application.LoadLevel("GameOver");
        }
    }
    public void Replay_Click()
    {
        Application.LoadLevel("Main");
    }
    public void Menu_Click()
    {
        Application.LoadLevel("Menu");
    }
}
