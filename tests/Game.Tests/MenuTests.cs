/*
 * Loads the menu and checks its controls through the Scenes and Engine helpers. These are the
 * sliding panel, the Play and level buttons that follow saveLevel in PlayerPrefs, and the ground
 * choices. Those choices are saved to PlayerPrefs or held in GroundManager.GroundNumber, which the
 * next level's ground texture follows.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void LevelShopAndBackSlideTheMenuATenthOfTheWayEachFrame()
    {
        Scenes.Load("Menu");
        RectTransform container = Scenes.Find<RectTransform>("MenuContainer");

        Scenes.Click("LevelButton");
        Engine.Frame();
        // Each frame moves the panel a tenth of the remaining distance to 1200: 0 + 1200/10 = 120,
        // then 120 + 1080/10 = 228. After 300 frames the gap is 1200 × 0.9^300, far inside the
        // two-decimal check.
        Assert.Equal(120, container.anchoredPosition3D.x, 3);
        Engine.Frame();
        Assert.Equal(228, container.anchoredPosition3D.x, 3);
        Scenes.Frames(300);
        Assert.Equal(1200, container.anchoredPosition3D.x, 2);

        Scenes.Click("ShopButton");
        Engine.Frame();
        // The shop target is -1200, so the first step is 1200 + (-2400)/10 = 960. Back aims at 0,
        // giving -1200 + 120 = -1080.
        Assert.Equal(960, container.anchoredPosition3D.x, 2);
        Scenes.Frames(300);
        Assert.Equal(-1200, container.anchoredPosition3D.x, 2);

        Scenes.Click("BackButton");
        Engine.Frame();
        Assert.Equal(-1080, container.anchoredPosition3D.x, 2);
        Scenes.Frames(300);
        Assert.Equal(0, container.anchoredPosition3D.x, 2);
    }

    [Fact]
    public void PlayLoadsLevel1WithoutASavedLevelElseTheSavedOneAndSaveLoadStays()
    {
        Scenes.Load("Menu");
        Scenes.Click("PlayButton");
        Engine.Frame();
        Assert.Equal("Level1", SceneManager.GetActiveScene().name);
        // The SaveLoad object survives the scene change from Menu to Level1.
        Assert.NotNull(GameObject.Find("SaveLoad"));

        PlayerPrefs.SetInt("saveLevel", 7);
        Scenes.Load("Menu");
        Scenes.Click("PlayButton");
        Engine.Frame();
        Assert.Equal(7, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void LevelButtonsOpenUpToTheSavedLevelAndLoadTheirLevel()
    {
        PlayerPrefs.SetInt("saveLevel", 4);
        Scenes.Load("Menu");
        for (int n = 2; n <= Scenes.Levels; n++)
            Assert.Equal(n <= 4, Scenes.Find<Button>("Level" + n + "Button").interactable);

        Scenes.Click("Level5Button");
        Engine.Frame();
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);

        Scenes.Click("Level3Button");
        Engine.Frame();
        // Level numbers equal build indices here, as with the saved 7 above.
        Assert.Equal(3, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void GroundButtonsUnlockEveryFiveLevels()
    {
        PlayerPrefs.SetInt("saveLevel", 11);
        Scenes.Load("Menu");
        // At saveLevel 11 only ground2 and ground3 are open; at 46 all nine are open, through
        // ground10.
        Assert.Equal(new[] { true, true, false, false, false, false, false, false, false }, GroundButtonsOpen());

        PlayerPrefs.SetInt("saveLevel", 46);
        Scenes.Load("Menu");
        Assert.All(GroundButtonsOpen(), Assert.True);
    }

    static bool[] GroundButtonsOpen()
    {
        // The order follows the buttons ground2 to ground10, so index 0 is ground2.
        var grounds = Scenes.Find<GroundController1>("GroundController1");
        return new[] { grounds.ground2, grounds.ground3, grounds.ground4, grounds.ground5, grounds.ground6,
            grounds.ground7, grounds.ground8, grounds.ground9, grounds.ground10 }.Select(b => b.interactable).ToArray();
    }

    [Fact]
    public void AGroundButtonIsSavedAndTheShopPreviewShowsIt()
    {
        PlayerPrefs.SetInt("saveLevel", 16);
        Scenes.Load("Menu");
        Texture[] textures = Scenes.Find<GroundActive>("Ground").textures;
        Renderer preview = Scenes.Find<Renderer>("Ground");
        // Ground n maps to textures[n - 1]: before any click the preview shows textures[0], and
        // after Ground4Button and one frame it shows textures[3].
        Assert.Same(textures[0], preview.material.mainTexture);

        Scenes.Click("Ground4Button");
        Assert.Equal(4, PlayerPrefs.GetInt("GroundLevel"));
        Engine.Frame();
        Assert.Same(textures[3], preview.material.mainTexture);
    }

    [Fact]
    public void TheLowestToggleOnPicksTheGroundThatTheNextLevelShows()
    {
        Scenes.Load("Menu");
        Scenes.Find<Toggle>("Toggle3").isOn = true;
        Scenes.Find<Toggle>("Toggle7").isOn = true;
        // Switching Toggle7 on while Toggle3 is on turns Toggle7 back off and leaves GroundNumber
        // at 3. Turning Toggle3 off afterwards still keeps 3.
        Assert.Equal(3, GroundManager.GroundNumber);
        Assert.True(Scenes.Find<Toggle>("Toggle3").isOn);
        Assert.False(Scenes.Find<Toggle>("Toggle7").isOn);
        Scenes.Find<Toggle>("Toggle3").isOn = false;
        Assert.Equal(3, GroundManager.GroundNumber);

        Scenes.Load("Level1");
        // GroundNumber 3 selects textures[2] for the level's ground, while a GroundNumber of 25
        // gives textures[0].
        Assert.Same(Scenes.Find<GroundController>("Ground").textures[2], Scenes.Find<Renderer>("Ground").material.mainTexture);

        GroundManager.GroundNumber = 25;
        Scenes.Load("Level2");
        Assert.Same(Scenes.Find<GroundController>("Ground").textures[0], Scenes.Find<Renderer>("Ground").material.mainTexture);
    }
}
