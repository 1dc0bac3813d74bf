/*
 * Runs the scripts through Start and Update at different AdPass values, checking which objects
 * GameObject.Find still sees and what the banner stub prints.
 */
using UnityEngine;
using Xunit;
using static Example;

public class ScriptTests
{
    /// <summary>
    /// Sets AdPass before building and starting; since PlayerPrefs and Scene are static, each test
    /// resets both here.
    /// </summary>
    private static MonoBehaviour[] Started(int adPass)
    {
        PlayerPrefs.SetInt("AdPass", adPass);
        var scripts = BuildScene();
        Call(scripts, "Start");
        return scripts;
    }

    [Fact]
    public void BannerGoesOnceThePassIsBought()
    {
        var output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        var scripts = Started(1);
        ((Adtest)scripts[2]).showBannerAd();
        Call(scripts, "Update");
        Assert.Equal("Banner shown\n", output.ToString());
        ((Adtest)scripts[2]).showBannerAd();
        // The expected text means the second showBannerAd destroys the first banner before loading
        // a new one, and two Updates at AdPass 5 destroy only once.
        PlayerPrefs.SetInt("AdPass", 5);
        Call(scripts, "Update");
        Call(scripts, "Update");
        Assert.Equal("Banner shown\nBanner destroyed\nBanner shown\nBanner destroyed\n", output.ToString());
    }

    [Fact]
    public void AdsObjectGoesOnlyWhenThePassIsFive()
    {
        var scripts = Started(1);
        Call(scripts, "Update");
        Assert.NotNull(GameObject.Find("admob"));
        PlayerPrefs.SetInt("AdPass", 5);
        Call(scripts, "Update");
        Assert.Null(GameObject.Find("admob"));
    }

    [Fact]
    public void ShopShowsThePassAsBought()
    {
        var scripts = Started(1);
        Call(scripts, "Update");
        Assert.NotNull(GameObject.Find("ButtonCart"));
        // Null here because it was built inactive; finding it later means it has been activated.
        Assert.Null(GameObject.Find("Adpassboughttext"));
        PlayerPrefs.SetInt("AdPass", 5);
        Call(scripts, "Update");
        Assert.All(new[] { "ButtonCart", "BuyPanel", "Adpasstext", "AdpassButton" }, name => Assert.Null(GameObject.Find(name)));
        Assert.NotNull(GameObject.Find("Adpassboughttext"));
    }
}
