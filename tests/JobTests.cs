/*
 * Runs each script through Host.Main with typed input lines and checks what it prints. Run swaps
 * in string readers and writers for the console, so every control, level load, PlayerPrefs write
 * and per-frame timeScale line comes back as an array; Loads keeps only the level loads and quits.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// Each job runs through the example host, on input lines, as a person would type them.
public class JobTests {
    static string[] Run(string script, params string[] input) {
        var output = new StringWriter();
        Console.SetOut(output);
        // The final newline lets the host read the last command before ReadLine returns null and
        // Main returns.
        Console.SetIn(new StringReader(string.Join("\n", input) + "\n"));
        // Only the script name is passed, so the host keeps its 480x800 default screen.
        Host.Main(new[] { script });
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    static string[] Loads(string[] lines) => lines.Where(l => l.StartsWith("LoadLevel") || l == "Quit").ToArray();

    [Fact]
    public void MenuDrawsTheBackgroundThenLoadsTheButtonsLevels() {
        var lines = Run("Menu", "click 10 10", "click 200 250", "click 200 350", "click 200 450", "click 200 600");
        Assert.Equal("DrawTexture \"background\" style=- skin=guiSkin rect=(1, 1, 480, 800)", lines[0]);
        Assert.StartsWith("Button", lines[1]);
        Assert.Equal(new[] { "LoadLevel Jogo", "LoadLevel Credits", "LoadLevel Record", "Quit" }, Loads(lines));
    }

    [Fact]
    public void StartScreenLaysOutFromTheScreenSize() {
        var lines = Run("StartScreen", "click 100 240", "click 100 300");
        Assert.Contains("Box \"Ping Pong Style\" style=- skin=customSkin1 rect=(0, 0, 480, 200)", lines);
        Assert.Contains("Button \"Start\" style=- skin=customSkin2 rect=(0, 200, 480, 80)", lines);
        Assert.Contains("Button \"Start - Multplayer\" style=- skin=customSkin2 rect=(0, 280, 480, 80)", lines);
        Assert.Contains("Box \"\" style=- skin=customSkin3 rect=(0, 600, 480, 200)", lines);
        Assert.Equal(new[] { "LoadLevel PingPong", "LoadLevel PingPong2" }, Loads(lines));
    }

    [Fact]
    public void PauseStopsTimeOnlyForATouchBeganOnItsTexture() {
        // Y is flipped to 800 - 50 = 750 for the touch, inside the texture's (380, 700, 100, 100)
        // inset. The touch at 10 400 misses it, and the Moved touch on it is not a Began touch.
        var lines = Run("Pause", "touch 10 400", "touch 450 50 Moved", "touch 450 50", "click 200 300", "",
            "touch 450 50", "click 200 400", "click 200 500");
        var seen = lines.Where(l => l.StartsWith("timeScale") || l.StartsWith("LoadLevel") || l.Contains("voltar"))
            .Select(l => l.Contains("voltar") ? "voltar" : l.Replace("timeScale ", ""));
        Assert.Equal("1 1 voltar 0 voltar 0 1 voltar 0 voltar LoadLevel Menu 0 voltar LoadLevel Jogo 0", string.Join(" ", seen));
    }

    [Fact]
    public void ScoreCountsOnlyCoins() {
        var lines = Run("Score", "hit Wall", "hit Coin", "hit Coin");
        Assert.Equal(new[] { "guiScore: Score: 0", "Destroy Coin", "collider with coin", "guiScore: Score: 10",
            "Destroy Coin", "collider with coin", "guiScore: Score: 20" }, lines.Where(l => !l.StartsWith("timeScale")));
    }

    [Fact]
    public void GameOverStoresOnlyAStrictlyHigherBest() {
        // Load makes a fresh script, but PlayerPrefs keeps 20. The second game's 20 is not
        // strictly higher, so nothing is stored; the third GameOver, at 30, stores it.
        var lines = Run("Score", "hit Coin", "hit Coin", "send GameOver", "load", "hit Coin", "hit Coin", "send GameOver",
            "hit Coin", "send GameOver");
        Assert.Equal(new[] { "PlayerPrefs brickScore = 20", "PlayerPrefs brickScore = 30" }, lines.Where(l => l.StartsWith("PlayerPrefs")));
    }

    [Fact]
    public void GameoverRecordRestartsOrGoesToTheMenu() {
        Assert.Equal(new[] { "LoadLevel Jogo", "LoadLevel Menu" }, Loads(Run("GameoverRecord", "click 200 250", "click 200 400")));
    }

    [Fact]
    public void HightScoreGoesBackToTheMenu() {
        // Click coordinates are GUI coordinates, counted down from the top, so no flip is applied
        // here.
        Assert.Equal(new[] { "LoadLevel Menu" }, Loads(Run("HightScore", "click 200 700")));
    }
}
