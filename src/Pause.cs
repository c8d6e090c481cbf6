/*
 * Pauses play when a touch begins on this object's GUITexture, then shows resume, menu and restart
 * buttons. Update sets Time.timeScale every frame from the pause flag, so the OnGUI buttons only
 * need to change the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Pause : MonoBehaviour {
    public bool pause = false;
    public GUISkin guiSkin;

    public void Start() {
    }

    public void Update() {
        for (var i = 0; i < Input.touchCount; i++) {
            var t = Input.GetTouch(i);

            if (t.phase == TouchPhase.Began && guiTexture.HitTest(t.position)) {
                pause = true;
            }
        }
        // Update still runs while Time.timeScale is 0, so clearing the flag in OnGUI restores
        // normal speed on the next frame.
        PauseJogo();
    }

    public void OnGUI() {
        GUI.skin = guiSkin;

        if (pause) {
            if (GUI.Button(new Rect(Screen.width / 3.5f, Screen.height / 3.3f, Screen.width / 2, Screen.height / 6), string.Empty, "voltar")) {
                pause = false;
            }
            if (GUI.Button(new Rect(Screen.width / 3.5f, Screen.height / 2.3f, Screen.width / 2, Screen.height / 6), string.Empty, "menu")) {
                Application.LoadLevel("Menu");
            }
            if (GUI.Button(new Rect(Screen.width / 3.5f, Screen.height / 1.8f, Screen.width / 2, Screen.height / 6), string.Empty, "iniciar")) {
                Application.LoadLevel("Jogo");
            }
        }
    }

    public void PauseJogo() {
        if (pause) {
            Time.timeScale = 0;
        } else {
            Time.timeScale = 1;
        }
    }

    public void Main() {
    }
}
