/*
 * Builds a start screen whose layout is computed once in Awake from the screen size and then drawn
 * on each OnGUI call. A top banner, two buttons that load the "PingPong" or "PingPong2" scenes,
 * and a blank bottom banner are each drawn with their own skin.
 */
using System;
using UnityEngine;

[Serializable]
public class StartScreen : MonoBehaviour {
    public float topBannerH;
    public float topBannerW;
    public float buttonSizeH;
    public float buttonSizeW;
    public float buttonPos1;
    public float buttonPos2;
    public float buttonPos3;
    public float buttonPos4;
    public float buttonPos5;
    public float bottomBannerH;
    public float bottomBannerW;
    public float bottomBannerPos;
    public string exampleVar1;
    public GUISkin customSkin1;
    public GUISkin customSkin2;
    public GUISkin customSkin3;

    public void Awake() {
        // Screen.height and Screen.width are ints, so these divisions truncate before assignment;
        // at 800 px tall the banner is 200 and each button row 80.
        this.topBannerH = Screen.height / 4;
        this.topBannerW = Screen.width;
        this.buttonSizeH = Screen.height / 10;
        this.buttonSizeW = Screen.width;
        this.buttonPos1 = this.topBannerH;
        this.buttonPos2 = this.topBannerH + this.buttonSizeH;
        this.buttonPos3 = this.topBannerH + (this.buttonSizeH * 2);
        this.buttonPos4 = this.topBannerH + (this.buttonSizeH * 3);
        this.buttonPos5 = this.topBannerH + (this.buttonSizeH * 4);
        this.bottomBannerH = Screen.height / 4;
        this.bottomBannerW = Screen.width;
        // The bottom banner starts after five button rows: 200 + 5 * 80 = 600 at 800 px, so it
        // ends exactly at the bottom edge.
        this.bottomBannerPos = this.topBannerH + (this.buttonSizeH * 5);
    }

    public void OnGUI() {
        GUI.skin = this.customSkin1;
        GUI.Box(new Rect(0, 0, this.topBannerW, this.topBannerH), "Ping Pong Style");
        GUI.skin = this.customSkin2;

        if (GUI.Button(new Rect(0, this.buttonPos1, this.buttonSizeW, this.buttonSizeH), "Start")) {
            Application.LoadLevel("PingPong");
        }
        if (GUI.Button(new Rect(0, this.buttonPos2, this.buttonSizeW, this.buttonSizeH), "Start - Multplayer")) {
            Application.LoadLevel("PingPong2");
        }
        GUI.skin = this.customSkin3;
        GUI.Box(new Rect(0, this.bottomBannerPos, this.bottomBannerW, this.bottomBannerH), string.Empty);
    }

    public void Main() {
    }
}
