/*
 * Draws two buttons styled by the assigned skin on the game-over screen: one reloads the "Jogo"
 * scene and the other returns to "Menu".
 */
using System;
using UnityEngine;

[Serializable]
public class GameoverRecord : MonoBehaviour {
    public GUISkin guiSkin;

    public void OnGUI() {
        GUI.skin = this.guiSkin;
        // The label is empty, so the button's look comes entirely from the skin's "restart" style.
        if (GUI.Button(new Rect(Screen.width / 3.6f, Screen.height / 4.16f, Screen.width / 2, Screen.height / 6), string.Empty, "restart")) {
            Application.LoadLevel("Jogo");
        }
        if (GUI.Button(new Rect(Screen.width / 3.6f, Screen.height / 2.16f, Screen.width / 2, Screen.height / 6), string.Empty, "menu")) {
            Application.LoadLevel("Menu");
        }
    }

    public void Main() {
    }
}
