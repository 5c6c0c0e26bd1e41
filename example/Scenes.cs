// The engine host's part that Unity's scene files and inspector do: the scenes in build order, each
// built in code (scene files are not part of the project), with the scripts' fields set and the
// buttons and toggles wired. Textures are blank placeholders.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each registered scene has a builder here, run by SceneManager.LoadPending on the next frame
/// after the emptied scene list; every new GameObject joins the loaded scene at once, so builders
/// only create and wire objects.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The count of level scenes; it also bounds the menu's level buttons, which run from 2 to this
    /// value.
    /// </summary>
    public const int Levels = 50;

    /// <summary>
    /// Per-level scripts are looked up by name in this assembly; a name with no type gives null,
    /// and AddComponent then throws from Activator.CreateInstance.
    /// </summary>
    static readonly Assembly game = typeof(MenuScene).Assembly;

    /// <summary>Lists "Menu" (build index 0) and "Level1" ... "Level50" (1 ... 50).</summary>
    public static void Register()
    {
        SceneManager.AddScene("Menu", BuildMenu);
        for (int n = 1; n <= Levels; n++)
        {
            // A C# for loop has one variable for all passes, so without this copy every lambda
            // would build level 51.
            int level = n;
            SceneManager.AddScene("Level" + n, () => BuildLevel(level));
        }
    }

    public static void BuildMenu()
    {
        var menu = new GameObject("Menu").AddComponent<MenuScene>();
        menu.menuContainer = new GameObject("MenuContainer").AddComponent<RectTransform>();
        AddButton("LevelButton").onClick.AddListener(menu.OnLevelClick);
        AddButton("ShopButton").onClick.AddListener(menu.OnShopClick);
        AddButton("BackButton").onClick.AddListener(menu.OnBackClick);
        var saveLoad = new GameObject("SaveLoad").AddComponent<SaveLoad>();
        AddButton("PlayButton").onClick.AddListener(saveLoad.OnPlay);

        var levels = new GameObject("LevelController").AddComponent<LevelController>();
        // Level 1 has no button; button n goes into the LevelController field "level" + n +
        // "Button" and asks for level n.
        for (int n = 2; n <= Levels; n++)
        {
            int level = n;
            Button button = AddButton("Level" + n + "Button");
            Set(levels, "level" + n + "Button", button);
            button.onClick.AddListener(() => levels.levelToLoad(level));
        }

        var grounds = new GameObject("GroundController1").AddComponent<GroundController1>();
        var groundManager1 = new GameObject("GroundManager1").AddComponent<GroundManager1>();
        // Ground 1 only gets a listener; buttons 2 to 10 also fill the fields ground2 to ground10.
        for (int n = 1; n <= 10; n++)
        {
            int ground = n;
            Button button = AddButton("Ground" + n + "Button");
            if (n > 1)
                Set(grounds, "ground" + n, button);
            button.onClick.AddListener(() => groundManager1.SetGround(ground));
        }
        var preview = new GameObject("Ground");
        preview.AddComponent<Renderer>();
        preview.AddComponent<GroundActive>().textures = Textures(10);

        var groundManager = new GameObject("GroundManager").AddComponent<GroundManager>();
        // All 24 toggles call the same ActiveToggle, whatever value they change to.
        for (int n = 1; n <= 24; n++)
            new GameObject("Toggle" + n).AddComponent<Toggle>().onValueChanged.AddListener(_ => groundManager.ActiveToggle());
    }

    public static void BuildLevel(int n)
    {
        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        // With the stub's 800-pixel height, size 10 gives 2 × 10 / 800 = 0.025 units a pixel, so
        // the 1200 × 800 screen spans 30 by 20 units.
        camera.AddComponent<Camera>().orthographicSize = 10f;
        camera.transform.position = new Vector3(0f, 20f, 0f);
        // A 90° turn about x points the camera's forward straight down and its up along +z. Screen
        // point (880, 400) then casts from x = (880 − 600) × 0.025 = 7 onto PickUp at (7, 1, 0).
        camera.transform.rotation = Quaternion.Euler(90f, 0f, 0f);

        var ground = new GameObject("Ground");
        ground.AddComponent<Renderer>();
        // The 20 × 1 × 20 box gives screen rays a surface to hit, with its top at y 0.5.
        ground.AddComponent<Collider>().size = new Vector3(20f, 1f, 20f);
        ground.AddComponent<GroundController>().textures = Textures(24);

        var player = new GameObject("Player");
        player.transform.position = new Vector3(0f, 1f, 0f);
        player.AddComponent<Renderer>();
        player.AddComponent<Rigidbody>();
        player.AddComponent<Collider>();
        // Level 1 uses the unnumbered PlayerColour and every other level uses "PlayerColour" + n.
        Component colour = player.AddComponent(game.GetType(n == 1 ? "PlayerColour" : "PlayerColour" + n));
        Set(colour, "timeText", new GameObject("TimeText").AddComponent<Text>());
        Set(colour, "img", new GameObject("Img").AddComponent<Image>());
        // Only levels 11, 21 and 31 get their own controller type; the rest share
        // PlayerController.
        Component controller = player.AddComponent(game.GetType(n is 11 or 21 or 31 ? "PlayerController" + n : "PlayerController"));
        Set(controller, "speed", 10f);
        Set(controller, "countText", new GameObject("CountText").AddComponent<Text>());
        Set(controller, "winText", new GameObject("WinText").AddComponent<Text>());
        Set(controller, "effectA", Effect("EffectA"));
        Set(controller, "effectB", Effect("EffectB"));
        player.AddComponent<MouseMove>();
        player.AddComponent<Acceler>();

        Type rotator = game.GetType(n == 1 ? "Rotator" : "Rotator" + n);
        // The 16 pickups sit on a circle of radius 7, 22.5° apart: i = 0 at (7, 1, 0), i = 4 at
        // about (0, 1, 7). Their names match those that PickUps() looks up.
        for (int i = 0; i < 16; i++)
        {
            var pickUp = new GameObject(i == 0 ? "PickUp" : "PickUp" + i) { tag = "Pick Up" };
            double angle = i * Math.PI / 8;
            pickUp.transform.position = new Vector3(7f * (float)Math.Cos(angle), 1f, 7f * (float)Math.Sin(angle));
            pickUp.AddComponent<Renderer>();
            pickUp.AddComponent<Collider>();
            pickUp.AddComponent(rotator);
        }

        var start = new GameObject("StartScript").AddComponent<StartScript>();
        AddButton("StartButton").onClick.AddListener(start.ButtonClicked);

        var enemy = new GameObject("Enemy");
        enemy.transform.position = new Vector3(-4f, 1f, -3f);
        // Only level 17 uses EnemyMove17. The enemy starts at Pos1 and its two points lie 8 units
        // apart along x.
        Component move = enemy.AddComponent(n == 17 ? typeof(EnemyMove17) : typeof(EnemyMove));
        Set(move, "Pos1", new Vector3(-4f, 1f, -3f));
        Set(move, "Pos2", new Vector3(4f, 1f, -3f));
        enemy.AddComponent<EnemyRotate>();
    }

    /// <summary>Loads the scene and runs its first frame.</summary>
    public static void Load(string scene)
    {
        // LoadScene only marks the scene as pending. The frame builds it and runs Start. Before
        // that frame GetActiveScene has no active index and throws.
        SceneManager.LoadScene(scene);
        Engine.Frame();
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Engine.Frame();
    }

    /// <summary>The level's pickups that are still active.</summary>
    public static GameObject[] PickUps() => Enumerable.Range(0, 16)
        .Select(i => GameObject.Find(i == 0 ? "PickUp" : "PickUp" + i)).Where(p => p != null).ToArray();

    /// <summary>
    /// Throws NullReferenceException when no active object has that name, and gives null when the
    /// object lacks the component.
    /// </summary>
    public static T Find<T>(string name) => GameObject.Find(name).GetComponent<T>();

    /// <summary>
    /// Reads the Renderer's material colour, which is the colour compared when the ball touches a
    /// pickup.
    /// </summary>
    public static Color Colour(GameObject o) => o.GetComponent<Renderer>().material.color;

    /// <summary>What physics sends when the ball touches the pickup: OnTriggerEnter with its collider.</summary>
    public static void Touch(GameObject pickUp) =>
        GameObject.Find("Player").SendMessage("OnTriggerEnter", pickUp.GetComponent<Collider>());

    /// <summary>Clicks the button on the active object of that name.</summary>
    public static void Click(string button) => GameObject.Find(button).GetComponent<Button>().Click();

    static Button AddButton(string name) => new GameObject(name).AddComponent<Button>();

    /// <summary>
    /// GetField(string) finds only public fields. A wrong name gives null and a
    /// NullReferenceException, and a value of the wrong type makes SetValue throw.
    /// </summary>
    static void Set(Component script, string field, object value) => script.GetType().GetField(field).SetValue(script, value);

    /// <summary>
    /// The blank textures are named ground1 up to groundN, in order.
    /// </summary>
    static Texture[] Textures(int count) =>
        Enumerable.Range(1, count).Select(i => new Texture { name = "ground" + i }).ToArray();

    static ParticleSystem Effect(string name)
    {
        var effect = new GameObject(name).AddComponent<ParticleSystem>();
        // The effect lasts one second here instead of the stub's default of five.
        effect.startLifetime = 1f;
        return effect;
    }
}
