/*
 * Adds 10 points for each collision with an object named "Coin", destroys the coin and refreshes
 * the score text; GameOver keeps the best score in PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class Score : MonoBehaviour {
    private int score;
    public GUIText guiScore;

    public void Start() {
        this.guiScore.text = "Score: 0";
    }

    public void Update() {
    }

    public void OnCollisionEnter(Collision col) {
        if (col.collider.name == "Coin") {
            UnityEngine.Object.Destroy(col.gameObject);
            this.score += 10;
            this.guiScore.text = "Score: " + score;
            print("collider with coin");
        }
    }

    public void GameOver() {
        // GetInt returns 0 for a missing key, so the first positive score becomes the stored best.
        if (this.score > PlayerPrefs.GetInt("brickScore")) {
            PlayerPrefs.SetInt("brickScore", this.score);
        }
    }

    public void Main() {
    }
}
