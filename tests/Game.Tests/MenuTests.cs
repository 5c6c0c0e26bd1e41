using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void LevelShopAndBackSlideTheMenuATenthOfTheWayEachFrame()
    {
        Scenes.Load("Menu");
        RectTransform container = Find<RectTransform>("MenuContainer");

        Scenes.Click("LevelButton");
        Engine.Frame();
        Assert.Equal(120, container.anchoredPosition3D.x, 3);
        Engine.Frame();
        Assert.Equal(228, container.anchoredPosition3D.x, 3);
        Scenes.Frames(300);
        Assert.Equal(1200, container.anchoredPosition3D.x, 2);

        Scenes.Click("ShopButton");
        Engine.Frame();
        Assert.Equal(960, container.anchoredPosition3D.x, 2);
        Scenes.Frames(300);
        Assert.Equal(-1200, container.anchoredPosition3D.x, 2);

        Scenes.Click("BackButton");
        Engine.Frame();
        Assert.Equal(-1080, container.anchoredPosition3D.x, 2);
        Scenes.Frames(300);
        Assert.Equal(0, container.anchoredPosition3D.x, 2);
    }
}
