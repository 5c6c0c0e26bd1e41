// The start: one short session played through the engine stand-in, as a player would, printing
// each visible result. Menu -> Level panel -> Play -> Start -> collect the 16 pickups in the ball's
// colour order -> Level2 -> touch another colour -> Menu -> level-2 button -> another death -> Menu.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// With this seed the pickups of Level1 and Level2 show every colour of their palettes.
const int Seed = 1;

Scenes.Register();
UnityEngine.Random.InitState(Seed);
Scenes.Load("Menu");
Console.WriteLine($"{Scene()}: saved level {PlayerPrefs.GetInt("saveLevel")}");

Scenes.Click("LevelButton");
Scenes.Frames(40);
Console.WriteLine($"Level button: the menu slides to {GameObject.Find("MenuContainer").GetComponent<RectTransform>().anchoredPosition3D}");

Scenes.Click("PlayButton");
Engine.Frame();
Console.WriteLine($"Play: {Scene()} loaded");
StartRun();
GameObject player = GameObject.Find("Player");
while (Scene() == "Level1")
{
    Color ball = Scenes.Colour(player);
    GameObject pickUp = Scenes.PickUps().First(p => Scenes.Colour(p) == ball);
    Scenes.Touch(pickUp);
    Console.WriteLine($"  ball {ball} takes {pickUp.name}: {Scenes.Find<Text>("CountText").text}");
    Engine.Frame();
}
Console.WriteLine($"{Scene()} loaded, saved level {PlayerPrefs.GetInt("saveLevel")}, ads shown {Advertisement.shows}");

StartRun();
Die();
Scenes.Click("Level2Button");
Engine.Frame();
Console.WriteLine($"Level-2 button: {Scene()} loaded");
StartRun();
Die();

static string Scene() => SceneManager.GetActiveScene().name;

static void StartRun()
{
    Scenes.Click("StartButton");
    Engine.Frame();
    Console.WriteLine($"Start: button hidden {GameObject.Find("StartButton") == null}, speed {StartScript.Speed}, " +
        $"ball {Scenes.Colour(GameObject.Find("Player"))}, next {Scenes.Find<Image>("Img").color}");
}

static void Die()
{
    GameObject player = GameObject.Find("Player");
    GameObject pickUp = Scenes.PickUps().First(p => Scenes.Colour(p) != Scenes.Colour(player));
    Scenes.Touch(pickUp);
    Console.WriteLine($"Touch {pickUp.name} of another colour: ball gone {GameObject.Find("Player") == null}, speed {StartScript.Speed}");
    float touched = Time.time;
    while (Scene() != "Menu")
        Engine.Frame();
    Console.WriteLine($"{Scene()} after {Time.time - touched:F2} s, ads shown {Advertisement.shows}");
}
