// Plays the engine's part: puts what the Menu, Main and GameOver scenes hold on one GameObject,
// sends Start, then reads standard input a line at a time (see README.md).
using System;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
    public static void Main()
    {
        GameObject scene = new GameObject();
        scene.AddComponent<AdmobManager>();
        scene.AddComponent<AdManager>();
        MenuManager menu = scene.AddComponent<MenuManager>();
        menu.StartPanel = new GameObject().AddComponent<Image>();
        menu.QuestionPanel = new GameObject().AddComponent<Image>();
        menu.QuestionPanel.enabled = menu.QuestionPanel.active = false;
        scene.AddComponent<Animation>();
        scene.AddComponent<MenuEnemyManeger>().Myself = scene.AddComponent<Transform>();
        PlayerHealth playerHealth = scene.AddComponent<PlayerHealth>();
        GameOverManager gameOver = scene.AddComponent<GameOverManager>();
        gameOver.camera = scene;
        // GameOverManager reads the same PlayerHealth that the loop below writes numeric input
        // into.
        gameOver.playerHealth = playerHealth;

        scene.SendMessage("Start");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            int health;
            // "Escape" only sets the held key, a whole number such as "12" sets current health to
            // 12, and any other line, such as "Update", is sent as a message name to every
            // component on the object.
            if (line == "Escape")
                Input.heldKey = KeyCode.Escape;
            else if (int.TryParse(line, out health))
                playerHealth.currentHealth = health;
            else
            {
                scene.SendMessage(line);
                // Clearing the key after one dispatch means an Escape line affects only the next
                // message line.
                Input.heldKey = null;
                // The panels' active flags are printed after each message, so the effect of that
                // call can be checked.
                Console.WriteLine("StartPanel " + menu.StartPanel.active + ", QuestionPanel " + menu.QuestionPanel.active);
            }
        }
    }
}
