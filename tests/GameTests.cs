/*
 * Runs the game's entry point with scripted lines on standard input and checks the lines the stubs
 * print. A few cases instead build a camera object by hand and drive it through SendMessage.
 * Output swaps the console writer before each action, and Run also swaps the reader, so each call
 * sees only its own text. The stubs' static switches, InterstitialAd.offline and Input.heldKey,
 * are shared by every test, so the cases that set them put them back.
 */
using System;
using System.IO;
using UnityEngine;
using GoogleMobileAds.Api;
using Xunit;

public class GameTests
{
    const string Interstitial = "Interstitial Your_InterStitial_AdMob_ID";

    /// <summary>
    /// The writer is new on each call, so the string holds only what this action wrote; the console
    /// stays pointed at it until the next call.
    /// </summary>
    static string Output(Action action)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    static string Run(string input)
    {
        Console.SetIn(new StringReader(input));
        return Output(Program.Main);
    }

    [Fact]
    public void MenuButtons()
    {
        Assert.Contains("LoadLevel Main", Run("Start_Click"));
        Assert.Contains("Quit", Run("Quit_Click"));
        Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Example+Studio", Run("More_Click"));
    }

    [Fact]
    public void MenuPanels()
    {
        Assert.EndsWith("StartPanel False, QuestionPanel True\nStartPanel True, QuestionPanel False\n", Run("ShowQuestionPanel_Clic\nShowStartPanel_Click"));
    }

    [Fact]
    public void StoreLinks()
    {
        Assert.Contains("fantastic_maze3D", Run("Ad1_Click"));
        Assert.Contains("boar_hunting", Run("Ad2_Click"));
        Assert.Contains("dungeon.surfers.run", Run("Ad3_Click"));
    }

    [Fact]
    public void Ads()
    {
        string output = Run("ShowInterstitialAd\nShowInterstitialAd\nUpdate\nShowInterstitialAd");
        Assert.StartsWith("Banner Your_Banner_AdMob_ID Top\n", output);
        // Split by a string gives one more piece than there are matches, so 3 pieces means the
        // interstitial was printed exactly twice across the three show requests.
        Assert.Equal(3, output.Split(Interstitial).Length);

        GameObject camera = new GameObject();
        camera.AddComponent<AdmobManager>();
        InterstitialAd.offline = true;
        // Start runs while the stub is offline, so its load fails at once; the flag is cleared
        // before Update and the show request, and an interstitial is then expected.
        output = Output(() => { camera.SendMessage("Start"); InterstitialAd.offline = false; camera.SendMessage("Update"); camera.SendMessage("ShowInterstitialAd"); });
        Assert.Contains(Interstitial, output);
    }

    [Fact]
    public void BackKey()
    {
        string output = Run("Escape\nUpdate");
        Assert.Contains(Interstitial + "\nLoadLevel Menu", output);

        GameObject camera = new GameObject();
        camera.AddComponent<AdmobManager>().isBackInterActive = false;
        // The key is held only across Start and Update and is released before the asserts, so no
        // later test sees Escape held.
        Input.heldKey = KeyCode.Escape;
        output = Output(() => { camera.SendMessage("Start"); camera.SendMessage("Update"); });
        Input.heldKey = null;
        Assert.DoesNotContain("Interstitial", output);
        Assert.DoesNotContain("LoadLevel", output);
    }

    [Fact]
    public void Death()
    {
        Assert.Contains(Interstitial + "\nLoadLevel GameOver", Run("0\nUpdate"));
        Assert.DoesNotContain("LoadLevel", Run("1\nUpdate"));

        GameObject camera = new GameObject();
        camera.AddComponent<AdmobManager>();
        camera.AddComponent<GameOverManager>().camera = camera;
        // When driven by hand with only Start and Update, no level load may follow.
        string output = Output(() => { camera.SendMessage("Start"); camera.SendMessage("Update"); });
        Assert.DoesNotContain("LoadLevel", output);
    }

    [Fact]
    public void GameOverButtons()
    {
        Assert.Contains("LoadLevel Main", Run("Replay_Click"));
        Assert.Contains("LoadLevel Menu", Run("Menu_Click"));
    }

    [Fact]
    public void MenuEnemy()
    {
        Assert.Contains("CrossFade idle4Legs 0.3", Run("FixedUpdate"));
    }
}
