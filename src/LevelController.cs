/*
 * Unlocks level-select buttons from saved progress and loads scenes when a button asks for one.
 * Start reads the integer stored under the saveLevel PlayerPrefs key and first makes every button
 * from level 2 to level 50 non-interactable. It then turns back on the buttons for levels 2 up to
 * that saved value. Level 1 has no field here, so this script never locks it. levelToLoad is the
 * method UI buttons call to change scene; it relies on Start's lock state and checks nothing
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//this script manages the level select screen. It gets the levelpassed int from playerprefs 
//and then activates the relevant buttons that the player can use to get to the next level
//it also loads the next lvel via the inspector buttons.
public class LevelController : MonoBehaviour
{

    //Level Menu Buttons
    public Button level2Button;
    /// <summary>
    /// Start reads every levelNButton field. Each one must be assigned in the Inspector: an
    /// unassigned field makes Start throw at that line, so the unlock loop never runs and the later
    /// buttons keep whatever state the scene gave them.
    /// </summary>
    public Button level3Button;
    public Button level4Button;
    public Button level5Button;
    public Button level6Button;
    public Button level7Button;
    public Button level8Button;
    public Button level9Button;
    public Button level10Button;
    public Button level11Button;
    public Button level12Button;
    public Button level13Button;
    public Button level14Button;
    public Button level15Button;
    public Button level16Button;
    public Button level17Button;
    public Button level18Button;
    public Button level19Button;
    public Button level20Button;
    public Button level21Button;
    public Button level22Button;
    public Button level23Button;
    public Button level24Button;
    public Button level25Button;
    public Button level26Button;
    public Button level27Button;
    public Button level28Button;
    public Button level29Button;
    public Button level30Button;
    public Button level31Button;
    public Button level32Button;
    public Button level33Button;
    public Button level34Button;
    public Button level35Button;
    public Button level36Button;
    public Button level37Button;
    public Button level38Button;
    public Button level39Button;
    public Button level40Button;
    public Button level41Button;
    public Button level42Button;
    public Button level43Button;
    public Button level44Button;
    public Button level45Button;
    public Button level46Button;
    public Button level47Button;
    public Button level48Button;
    public Button level49Button;
    public Button level50Button;

    /// <summary>
    /// Saved progress value. PlayerPrefs.GetInt returns 0 when the key has never been written, and
    /// 0 unlocks nothing beyond level 1.
    /// </summary>
    int levelPassed;

    //gets the levelpassed
    void Start()
    {
        //Retrieve the levelPassed from PlayerPrefs.
        levelPassed = PlayerPrefs.GetInt("saveLevel");
        //then deactivating all the level buttons
        level2Button.interactable = false;
        // Every button is locked first because the loop below only ever sets interactable to true.
        // Without this pass, a button left interactable in the scene would stay usable whatever
        // the saved value is.
        level3Button.interactable = false;
        level4Button.interactable = false;
        level5Button.interactable = false;
        level6Button.interactable = false;
        level7Button.interactable = false;
        level8Button.interactable = false;
        level9Button.interactable = false;
        level10Button.interactable = false;
        level11Button.interactable = false;
        level12Button.interactable = false;
        level13Button.interactable = false;
        level14Button.interactable = false;
        level15Button.interactable = false;
        level16Button.interactable = false;
        level17Button.interactable = false;
        level18Button.interactable = false;
        level19Button.interactable = false;
        level20Button.interactable = false;
        level21Button.interactable = false;
        level22Button.interactable = false;
        level23Button.interactable = false;
        level24Button.interactable = false;
        level25Button.interactable = false;
        level26Button.interactable = false;
        level27Button.interactable = false;
        level28Button.interactable = false;
        level29Button.interactable = false;
        level30Button.interactable = false;
        level31Button.interactable = false;
        level32Button.interactable = false;
        level33Button.interactable = false;
        level34Button.interactable = false;
        level35Button.interactable = false;
        level36Button.interactable = false;
        level37Button.interactable = false;
        level38Button.interactable = false;
        level39Button.interactable = false;
        level40Button.interactable = false;
        level41Button.interactable = false;
        level42Button.interactable = false;
        level43Button.interactable = false;
        level44Button.interactable = false;
        level45Button.interactable = false;
        level46Button.interactable = false;
        level47Button.interactable = false;
        level48Button.interactable = false;
        level49Button.interactable = false;
        // Start runs once when this component starts, so a saveLevel value written while the scene
        // is open only shows here after the scene is loaded again.
        level50Button.interactable = false;

        //then for each level played until you reach the levelpassed then 
        //activating each button so the player can play each new level

        for (int i = 1; i < levelPassed; ++i)
        {
            // Iteration i unlocks the button for level i + 1, so the loop unlocks levels 2 through
            // levelPassed. For example, levelPassed = 4 runs i = 1, 2, 3 and enables level2Button,
            // level3Button and level4Button. A levelPassed of 0, 1 or any negative value skips the
            // loop entirely.
            switch (i)
            {
                case 1:
                    // Case values run one behind the button numbers because the loop starts at i =
                    // 1, while the first lockable button is level 2.
                    level2Button.interactable = true;
                    break;
                case 2:
                    level3Button.interactable = true;
                    break;
                case 3:
                    level4Button.interactable = true;
                    break;

                case 4:
                    level5Button.interactable = true;
                    break;

                case 5:
                    level6Button.interactable = true;
                    break;

                case 6:
                    level7Button.interactable = true;
                    break;

                case 7:
                    level8Button.interactable = true;
                    break;

                case 8:
                    level9Button.interactable = true;
                    break;

                case 9:
                    level10Button.interactable = true;
                    break;
                case 10:
                    level11Button.interactable = true;
                    break;
                case 11:
                    level12Button.interactable = true;
                    break;
                case 12:
                    level13Button.interactable = true;
                    break;
                case 13:
                    level14Button.interactable = true;
                    break;
                case 14:
                    level15Button.interactable = true;
                    break;
                case 15:
                    level16Button.interactable = true;
                    break;
                case 16:
                    level17Button.interactable = true;
                    break;
                case 17:
                    level18Button.interactable = true;
                    break;
                case 18:
                    level19Button.interactable = true;
                    break;
                case 19:
                    level20Button.interactable = true;
                    break;
                case 20:
                    level21Button.interactable = true;
                    break;
                case 21:
                    level22Button.interactable = true;
                    break;
                case 22:
                    level23Button.interactable = true;
                    break;
                case 23:
                    level24Button.interactable = true;
                    break;
                case 24:
                    level25Button.interactable = true;
                    break;
                case 25:
                    level26Button.interactable = true;
                    break;
                case 26:
                    level27Button.interactable = true;
                    break;
                case 27:
                    level28Button.interactable = true;
                    break;
                case 28:
                    level29Button.interactable = true;
                    break;
                case 29:
                    level30Button.interactable = true;
                    break;
                case 30:
                    level31Button.interactable = true;
                    break;
                case 31:
                    level32Button.interactable = true;
                    break;
                case 32:
                    level33Button.interactable = true;
                    break;
                case 33:
                    level34Button.interactable = true;
                    break;
                case 34:
                    level35Button.interactable = true;
                    break;
                case 35:
                    level36Button.interactable = true;
                    break;
                case 36:
                    level37Button.interactable = true;
                    break;
                case 37:
                    level38Button.interactable = true;
                    break;
                case 38:
                    level39Button.interactable = true;
                    break;
                case 39:
                    level40Button.interactable = true;
                    break;
                case 40:
                    level41Button.interactable = true;
                    break;
                case 41:
                    level42Button.interactable = true;
                    break;
                case 42:
                    level43Button.interactable = true;
                    break;
                case 43:
                    level44Button.interactable = true;
                    break;
                case 44:
                    level45Button.interactable = true;
                    break;
                case 45:
                    level46Button.interactable = true;
                    break;
                case 46:
                    level47Button.interactable = true;
                    break;
                case 47:
                    level48Button.interactable = true;
                    break;
                case 48:
                    level49Button.interactable = true;
                    break;
                case 49:
                    // A levelPassed of 50 reaches this last case with i = 49, which unlocks every
                    // button through level 50.
                    level50Button.interactable = true;
                    break;
                // Values of i from 50 upward occur only when levelPassed is 51 or more. They match
                // no button and change nothing, so a larger saved value just leaves all fifty
                // buttons unlocked.
                default:
                    break;

            }
        }
    }

    // Update is called once per frame
    void Update()
    {
    }

    //loads scene when number entered in inspector
    //this gives control on whether level is actually usable
    public void levelToLoad(int level)
    {
        // LoadScene with an int loads by build index, not by level number. The value each button
        // passes in the Inspector must therefore match that scene's position in the build
        // settings.
        SceneManager.LoadScene(level);

    }


}
