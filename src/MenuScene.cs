using UnityEngine;
using UnityEngine.SceneManagement;

//This script is used in the first scene only, it navigates through the menu
public class MenuScene : MonoBehaviour {

    //navigation variabiles, amount to move UI and the container it is in
    Vector3 desiredMenuPosition;
    /// <summary>
    /// The panels sit side by side inside this container, and moving it changes which panel is
    /// visible.
    /// </summary>
    public RectTransform menuContainer;
    /// <summary>
    /// desiredMenuPosition defaults to zero, so the menu starts on the centre panel.
    /// </summary>
    public bool starton = true;

    // It's used to move between UI scenes, smoothly navigating from each UI scene to the other 
    //smooth transition between particular parts of the menu. 
    void Update ()
    {
        //Moves these menu container over a time
        menuContainer.anchoredPosition3D = Vector3.Lerp(menuContainer.anchoredPosition3D, desiredMenuPosition,0.1f);
    }

    //Clicking the main menu's shop button moves to the shop navigation UI screen.
    public void OnShopClick()
    {
        //move to the shop scene
        NavigateTo(2);
        Debug.Log("Shop Click");
    }

    //Clicking back button navigates back to the main menu.
    public void OnBackClick()
    {
        //Back to the main menu 
        NavigateTo(0);
    }

    //Clicking the main menu's level button moves to the Level select screen.
    public void OnLevelClick()
    {
        //Navigate to the level menu 
        NavigateTo(1);
        Debug.Log("Level Click");
    }

   //manages which are the sides to navigate to
   //This enables the UI scenes to be navigated by the other scripts. 
    private void NavigateTo(int menuIndex) 
    { 
        // The 1200 offsets assume each panel is 1200 units wide. Any other index returns to the
        // main menu.
        switch(menuIndex) { 
        case 0: 
            //set the menu positioning to zero
            desiredMenuPosition = Vector3.zero; 
            break; 
        case 1: 
            // set the cmaera to one panel to the right 
            desiredMenuPosition = Vector3.right * 1200; 
            break; 
        case 2: 
            // set the cmaera to one panel to the left  
            desiredMenuPosition = Vector3.left *1200; 
            break; 
        default: 
            desiredMenuPosition = Vector3.zero; 
            break;        
        } 
    }
}
