/*
 * Turns 24 scene toggles into a single choice and records which one is chosen in a static integer.
 * Start looks up each toggle's GameObject by name once and caches it in its own field.
 * ActiveToggle relies on those cached objects, so it has to run after Start has filled them. It
 * checks the toggles in ascending order, takes the first one that is on, stores that toggle's
 * number (1 to 24) in GroundNumber and switches the other 23 off. GroundNumber is static, so its
 * value is shared by every instance and is not tied to this component's lifetime.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

/// <summary>
/// The component must sit in a scene where the toggle objects exist and are active when Start runs,
/// because the name lookups only search loaded, active objects.
/// </summary>
public class GroundManager : MonoBehaviour
{
    /// <summary>
    /// Cached handles to the objects named Toggle1 to Toggle24, where field TogN holds the object
    /// named ToggleN; ActiveToggle depends on that pairing to turn a toggle into the number it
    /// writes. Each field is null until Start runs, and it stays null if GameObject.Find matches no
    /// object; ActiveToggle then throws a NullReferenceException when it reaches that field.
    /// </summary>
    GameObject Tog1;
    GameObject Tog2;
    GameObject Tog3;
    GameObject Tog4;
    GameObject Tog5;
    GameObject Tog6;
    GameObject Tog7;
    GameObject Tog8;
    GameObject Tog9;
    GameObject Tog10;
    GameObject Tog11;
    GameObject Tog12;
    GameObject Tog13;
    GameObject Tog14;
    GameObject Tog15;
    GameObject Tog16;
    GameObject Tog17;
    GameObject Tog18;
    GameObject Tog19;
    GameObject Tog20;
    GameObject Tog21;
    GameObject Tog22;
    GameObject Tog23;
    GameObject Tog24;
    /// <summary>
    /// Number of the chosen toggle, 1 to 24, written only by ActiveToggle. Being static, other
    /// classes can read it as GroundManager.GroundNumber without a reference to this component. It
    /// holds the int default 0 until a call finds a toggle on, and a call that finds all 24 off
    /// leaves it unchanged.
    /// </summary>
    public static int GroundNumber;
   

    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find matches by name among active objects only, so each toggle must be active
        // here; an inactive or renamed one leaves its field null. Doing all 24 scene searches once
        // here means ActiveToggle only pays for GetComponent on each call.
        Tog1 = GameObject.Find("Toggle1");
        Tog2 = GameObject.Find("Toggle2");
        Tog3 = GameObject.Find("Toggle3");
        Tog4 = GameObject.Find("Toggle4");
        Tog5 = GameObject.Find("Toggle5");
        Tog6 = GameObject.Find("Toggle6");
        Tog7 = GameObject.Find("Toggle7");
        Tog8 = GameObject.Find("Toggle8");
        Tog9 = GameObject.Find("Toggle9");
        Tog10 = GameObject.Find("Toggle10");
        Tog11 = GameObject.Find("Toggle11");
        Tog12 = GameObject.Find("Toggle12");
        Tog13 = GameObject.Find("Toggle13");
        Tog14 = GameObject.Find("Toggle14");
        Tog15 = GameObject.Find("Toggle15");
        Tog16 = GameObject.Find("Toggle16");
        Tog17 = GameObject.Find("Toggle17");
        Tog18 = GameObject.Find("Toggle18");
        Tog19 = GameObject.Find("Toggle19");
        Tog20 = GameObject.Find("Toggle20");
        Tog21 = GameObject.Find("Toggle21");
        Tog22 = GameObject.Find("Toggle22");
        Tog23 = GameObject.Find("Toggle23");
        // If two scene objects share a name such as Toggle24, Find returns one of them, and
        // ActiveToggle never reads or clears the other.
        Tog24 = GameObject.Find("Toggle24");

       
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Takes no argument, so the choice is inferred from the current isOn flags alone. The checks
    /// run from Toggle1 to Toggle24 and the first toggle found on wins, so when two are on the
    /// lower number is kept. For example, with Toggle4 on and Toggle9 then turned on, the call
    /// enters the Toggle4 branch, writes 4 and turns Toggle9 back off. If all 24 are off, no branch
    /// runs, nothing is switched and GroundNumber keeps its old value.
    /// </summary>
    public void ActiveToggle()
    {
        // Each TogN object must carry a UnityEngine.UI.Toggle component; without one GetComponent
        // returns null and the isOn read throws before any toggle has been changed.
        if (Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Reached whenever Toggle1 is on, whatever the other 23 are, because this is the first
            // test; the number is written before any other toggle is switched off.
            GroundNumber = 1;

            // This branch clears Toggle2 through Toggle24 in order, 23 assignments. Setting a UI
            // Toggle's isOn to a new value fires its onValueChanged event. If that event calls
            // ActiveToggle, the nested call still finds Toggle1 on first and repeats this branch.
            // The nesting ends because a toggle that is already off fires nothing when it is set
            // off again.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            // Once this last assignment is done, Toggle1 is the only one of the 24 toggles still
            // on, given that each field points at a distinct object.
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
       
        else if (Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Reached only when Toggle1 is off and Toggle2 is on. For example, with Toggle1 off
            // and both Toggle2 and Toggle15 on, the result is GroundNumber 2 and Toggle15 is
            // switched off below.
            GroundNumber = 2;

            // Toggle1 already tested off before this branch was entered, so setting it false
            // changes nothing and raises no event; only the assignments from Toggle3 onward can
            // actually switch a toggle.
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            // After this line Toggle2 is the only toggle of the 24 that can still be on.
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Needs Toggle1 and Toggle2 off and Toggle3 on. For example, with Toggle3 on, the user
            // turns on Toggle20 and this method runs: Toggle3 is reached first, GroundNumber
            // becomes 3, and Toggle20 is switched back off.
            GroundNumber = 3;

            // From here on each list starts with Toggle2 and puts Toggle1 in the slot the branch's
            // own toggle would fill. Every target gets the same value false, so the order does not
            // change the final state. It only sets the order in which any value-changed events
            // fire.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            // Of this branch's 23 assignments, only those to Toggle4 through Toggle24 can change a
            // value, because Toggle1 and Toggle2 already tested off.
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Gives 4 when Toggle1 to Toggle3 are off and Toggle4 is on. If Toggle4 is on together
            // with Toggle2, this branch is never reached; the Toggle2 branch switches Toggle4 off
            // instead.
            GroundNumber = 4;

            // Toggle2, Toggle3 and Toggle1 are known to be off here, so their three assignments
            // are no-ops; the toggles from Toggle5 onward are the ones that may switch.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Reached when the first four toggles are off and Toggle5 is on. The number written
            // equals the name suffix, so 5 corresponds to the object named Toggle5 that Start
            // found.
            GroundNumber = 5;

            // Toggle1 sits fifth in this list, after Toggle2 to Toggle4, in the slot Toggle5 would
            // take. Toggle5 itself is left out, so the chosen toggle stays on.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // For example, with toggles 1 to 5 off and both 6 and 24 on, this branch writes 6 and
            // switches Toggle24 off; the later Toggle24 check is never evaluated in this call.
            GroundNumber = 6;

            // The branch's own toggle, Toggle6, is the one field missing from these 23 lines;
            // adding it here would switch the chosen toggle off and leave no toggle on.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // The number is written before the resets, so any code set off by the value-changed
            // events of those resets already sees 7.
            GroundNumber = 7;

            // Six of these assignments, Toggle1 through Toggle6, target toggles that already
            // tested off; the other seventeen, Toggle8 to Toggle24, can actually turn something
            // off.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // For example, with Toggle8 and Toggle12 on and every toggle below 8 off, this branch
            // writes 8 and the Toggle12 line below switches Toggle12 off.
            GroundNumber = 8;

            // Toggle1 appears after Toggle7 in this list; reordering these lines keeps the final
            // state, since each one only sets false.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Toggle9 wins only if none of Toggle1 to Toggle8 is on. Turning on Toggle9 while
            // Toggle8 is still on ends with 8 chosen and Toggle9 off.
            GroundNumber = 9;

            // Eight of these lines, Toggle1 to Toggle8, cannot change anything here; from Toggle10
            // onward each line can switch a toggle from on to off.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // The value is the plain integer 10, matching the object name Toggle10 searched for in
            // Start.
            GroundNumber = 10;

            // The list runs from Toggle2 up to the toggle before the chosen one, then Toggle1,
            // then Toggle11 to Toggle24. Every toggle other than Toggle10 is set exactly once.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // For example, with only Toggle11 on, GroundNumber becomes 11 and no toggle changes
            // state, because all 23 targets are already off.
            GroundNumber = 11;

            // When no toggle above Toggle11 is on, every assignment in this list is a no-op and no
            // value-changed events fire.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Reached after eleven failed checks, Toggle1 to Toggle11, with Toggle12 on.
            GroundNumber = 12;

            // Setting a toggle that is already off to false keeps its state and sends no event.
            // Running this branch twice in a row therefore gives the same result as running it
            // once.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // With Toggle13 and Toggle5 both on, this branch is not reached; the Toggle5 branch
            // wins first and turns Toggle13 off. Toggle13 is chosen only when it is the
            // lowest-numbered toggle that is on.
            GroundNumber = 13;

            // Toggle1 stands after Toggle12, where Toggle13 would otherwise go. The eleven
            // assignments after it, Toggle14 to Toggle24, are the ones that can change a state.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Writes 14 when Toggle1 to Toggle13 are off. The value stays until a later call picks
            // a different toggle, even if Toggle14 is switched off afterwards and no other toggle
            // is on.
            GroundNumber = 14;

            // Thirteen lines here reset toggles already seen off; the ten from Toggle15 to
            // Toggle24 are the ones that can switch.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // For example, with Toggle15 and Toggle16 on and every lower toggle off, GroundNumber
            // becomes 15 and Toggle16 is switched off by its line below.
            GroundNumber = 15;

            // The reset lines must name every field except Tog15. A missing line would let that
            // toggle stay on beside Toggle15, while a repeated line changes nothing.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // The stored 16 is linked to a scene object only through the name Toggle16 used in
            // Start. Renaming that object breaks the lookup, and this branch then throws at its
            // condition.
            GroundNumber = 16;

            // Toggle17 to Toggle24, eight toggles, are the only targets these assignments can
            // actually switch off.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // With Toggle17 and Toggle23 on and the rest off, the call writes 17 and clears
            // Toggle23. The later Toggle23 check is skipped because the else-if chain stops at the
            // first match.
            GroundNumber = 17;

            // Each assignment fetches the component again through GetComponent. If a toggle's
            // component has been removed since Start, that line throws and the assignments after
            // it do not run.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Chosen when Toggle18 is the lowest-numbered toggle that is on.
            GroundNumber = 18;

            // Toggle1 is placed after Toggle17. Toggle19 to Toggle24 follow it, six toggles that
            // may still be on and are cleared here.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Nineteen isOn checks, each with its own GetComponent call, have been made before
            // this line runs.
            GroundNumber = 19;

            // The fields were filled from distinct names in Start, so each points at a different
            // object, and clearing the others here cannot also clear Toggle19.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // For example, with Toggle20 and Toggle21 on and all others off, the result is 20 and
            // Toggle21 is switched off on the line right after the Toggle1 reset.
            GroundNumber = 20;

            // Only the last four lines of this list, Toggle21 to Toggle24, target toggles that
            // were not already tested off.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Reached after twenty failed checks with Toggle21 on; writes 21.
            GroundNumber = 21;

            // Toggle1 is cleared after Toggle20 and before Toggle22, the same layout as the other
            // branches; three resets can still switch something, Toggle22 to Toggle24.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Toggle22 wins only when the 21 toggles before it are off. Turning on Toggle22 while
            // Toggle21 is on ends with 21 chosen and Toggle22 off.
            GroundNumber = 22;

            // Twenty-one of these lines reset toggles already found off; only Toggle23 and
            // Toggle24 can change here.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Second-last check: with Toggle23 and Toggle24 both on and all lower ones off, this
            // branch wins and Toggle24 is turned off.
            GroundNumber = 23;

            // Toggle24 is the single toggle this list can actually switch, because all the lower
            // ones failed their checks.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
        else if (Tog24.GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            // Last branch and the longest path: 24 isOn checks plus 23 assignments, 47
            // GetComponent calls in one call. If Toggle24 is off as well, the chain ends with no
            // branch taken and GroundNumber keeps its earlier value.
            GroundNumber = 24;

            // Every toggle in this list already tested off before this branch, so none of the 23
            // assignments changes a state or fires an event.
            Tog2.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog3.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog4.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog5.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog6.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog7.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog8.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog9.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog10.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog11.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog12.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog13.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog14.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog15.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog16.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog17.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog18.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog19.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog20.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog21.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog22.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
            Tog23.GetComponent<UnityEngine.UI.Toggle>().isOn = false;            
            // Toggle1 ends this list because no higher-numbered toggle is left to clear; after it,
            // Toggle24 is the only toggle on.
            Tog1.GetComponent<UnityEngine.UI.Toggle>().isOn = false;
        }
    }
}
