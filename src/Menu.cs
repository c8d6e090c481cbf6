/*
 * Draws a full-screen background and four skin-styled buttons that start the game, open the record
 * or credits scenes, or quit the application.
 */
using System;
using UnityEngine;

[Serializable]
public class Menu : MonoBehaviour {
    public Texture background;
    public GUISkin guiSkin;

    public void OnGUI() {
        GUI.skin = guiSkin;
        GUI.DrawTexture(new Rect(background.texelSize.x, background.texelSize.y, Screen.width, Screen.height), background);

        // The buttons are declared out of screen order; by their y values they stack start
        // (height/4.5), Credits (height/2.8), Record (height/2) and quit (height/1.5), each
        // height/6 tall.
        if (GUI.Button(new Rect(Screen.width / 3.6f, Screen.height / 4.5f, Screen.width / 2, Screen.height / 6), string.Empty, "start")) {
            Application.LoadLevel("Jogo");
        }

        if (GUI.Button(new Rect(Screen.width / 3.6f, Screen.height / 1.5f, Screen.width / 2, Screen.height / 6), string.Empty, "quit")) {
            Application.Quit();
        }

        if (GUI.Button(new Rect(Screen.width / 3.6f, Screen.height / 2, Screen.width / 2, Screen.height / 6), string.Empty, "Record")) {
            Application.LoadLevel("Record");
        }
        if (GUI.Button(new Rect(Screen.width / 3.6f, Screen.height / 2.8f, Screen.width / 2, Screen.height / 6), string.Empty, "Credits")) {
            Application.LoadLevel("Credits");
        }
    }

    public void Main() {
    }
}
