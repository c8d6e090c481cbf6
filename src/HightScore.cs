/*
 * Shows one "Back" button near the bottom left, styled by the assigned skin; pressing it loads the
 * "Menu" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class HightScore : MonoBehaviour {
    public GUISkin guiSkin;

    public void OnGUI() {
        GUI.skin = this.guiSkin;
        if (GUI.Button(new Rect(Screen.width / 6, Screen.height / 1.25f, Screen.width / 2, Screen.height / 6), string.Empty, "Back")) {
            Application.LoadLevel("Menu");
        }
    }

    public void Main() {
    }
}
