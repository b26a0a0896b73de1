/*
 * Handles the main-menu buttons: starting the Main scene, quitting, opening the developer's store
 * page, and switching between the start panel and the question panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuManager : MonoBehaviour {

    public Image QuestionPanel, StartPanel;
    private bool QuestionPanelEnabled = false ;
    private bool StartPanelEnabled = true;

    public void Start_Click()
    {
        Application.LoadLevel("Main");
    }
    public void Quit_Click()
    {
        Application.Quit();
    }
    public void More_Click()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }
    /// <summary>
    /// Hides the start panel and shows the question panel by setting both the Image's enabled flag
    /// and its active state. ShowStartPanel_Click reverses these steps.
    /// </summary>
    public void ShowQuestionPanel_Clic()
    {
        StartPanelEnabled = false;
        StartPanel.enabled = StartPanelEnabled;
        StartPanel.active = StartPanelEnabled;

        QuestionPanelEnabled = true;
        QuestionPanel.enabled = QuestionPanelEnabled;
        QuestionPanel.active = QuestionPanelEnabled;
    }
    public void ShowStartPanel_Click()
    {
        QuestionPanelEnabled = false;
        QuestionPanel.enabled = QuestionPanelEnabled;
        QuestionPanel.active = QuestionPanelEnabled;

        StartPanelEnabled = true;
        StartPanel.enabled = StartPanelEnabled;
        StartPanel.active = StartPanelEnabled;
    }
}
