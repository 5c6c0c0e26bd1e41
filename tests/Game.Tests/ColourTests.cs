using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ColourTests : GameTest
{
    [Fact]
    public void EachLevelColoursItsPickUpsFromItsPaletteAndStepsTheBallThroughIt()
    {
        for (int level = 1; level <= Scenes.Levels; level++)
        {
            Color[] palette = Palettes.Of[level];
            // With this seed every colour of a palette shows among the 16 pickups.
            Random.InitState(1);
            Scenes.Load("Level" + level);
            GameObject[] pickUps = Scenes.PickUps();
            Assert.All(pickUps, p => Assert.Contains(Scenes.Colour(p), palette));
            Assert.All(pickUps, p => Assert.NotEqual(Quaternion.identity, p.transform.rotation));
            GameObject player = GameObject.Find("Player");
            Image swatch = Scenes.Find<Image>("Img");
            Assert.Equal((level, palette[0]), (level, Scenes.Colour(player)));
            Assert.Equal((level, Shown(palette[1])), (level, swatch.color));

            LevelTests.ColourInTurn(palette);
            foreach (GameObject pickUp in pickUps.Where(p => Scenes.Colour(p) == palette[0]))
            {
                Scenes.Touch(pickUp);
                Engine.Frame();
            }
            Assert.Equal((level, palette[1]), (level, Scenes.Colour(player)));
            Assert.Equal((level, Shown(palette[2])), (level, swatch.color));

            // With none of the second colour, the ball keeps its own while that is left, then skips it.
            Scenes.Load("Level" + level);
            LevelTests.ColourInTurn(new[] { palette[0] });
            pickUps = Scenes.PickUps();
            pickUps[15].GetComponent<Renderer>().material.color = palette[2];
            Engine.Frame();
            player = GameObject.Find("Player");
            Assert.Equal((level, palette[0]), (level, Scenes.Colour(player)));
            foreach (GameObject pickUp in pickUps.Take(15))
            {
                Scenes.Touch(pickUp);
                Engine.Frame();
            }
            Assert.Equal((level, palette[2]), (level, Scenes.Colour(player)));
        }
    }

    /// <summary>The swatch shows a colour whose alpha byte is 1 opaque, or it could not be seen.</summary>
    static Color Shown(Color colour) => colour.a < 0.01f ? new Color(colour.r, colour.g, colour.b) : colour;
}
