/*
 * Opens store pages for three other apps; each click handler, meant for a UI button, takes no
 * arguments and only calls Application.OpenURL with a fixed address.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdManager : MonoBehaviour {

    public void Ad1_Click()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example_studio.fantastic_maze3D");
    }
    public void Ad2_Click()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example_studio.boar_hunting");
    }
    public void Ad3_Click()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.subway.dungeon.surfers.run");
    }
}
