/*
 * Checks the free-gem cooldown on MovieImage. A finished gem ad starts a 120-second cooldown,
 * shown as m:ss, which hides the free-gem panel and turns off the button and its Animator until it
 * reaches 0. Time away is simulated by overwriting the "AdsTime" preference with a moment that
 * many seconds in the past, in DateTime.ToBinary form. Resuming, or reactivating the button, then
 * shows how much of that time comes off the cooldown.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AdsTimerTests : SceneTest
{
    private static void Away(int seconds)
    {
        PlayerPrefs.SetString("AdsTime", DateTime.Now.AddSeconds(-seconds).ToBinary().ToString());
    }

    [Fact]
    public void CooldownHidesTheFreeGemButtonAndCountsDownUntilZero()
    {
        Load("main");
        Command("click MovieImage");
        Command("click YesWatchButton");
        AdsTimer timer = Find<AdsTimer>("MovieImage");

        // After 3 s the text reads 1:56. That is 120, less the second taken at the first frame
        // (119 after 0.02 s), less 3 more.
        Command("wait 3");
        Assert.Equal("1:56", timer.timerText.text);
        Assert.True(timer.timerText.enabled);
        Assert.False(Find<Button>("MovieImage").interactable);
        Assert.False(Find<Animator>("MovieImage").enabled);
        Assert.False(timer.freeGemPanel.activeInHierarchy);

        // At 3 + 117 = 120 s after the ad, the cooldown is over: the button, Animator and panel
        // come back and the text hides.
        Command("wait 117");
        Assert.Equal(0, Data.movieRestTime);
        Assert.True(Find<Button>("MovieImage").interactable);
        Assert.True(Find<Animator>("MovieImage").enabled);
        Assert.True(timer.freeGemPanel.activeInHierarchy);
        Assert.False(timer.timerText.enabled);
    }

    [Theory]
    [InlineData(30, 89, false)]
    [InlineData(200, 0, true)]
    public void ResumingTakesTheTimeAwayOffTheCooldown(int secondsAway, int restTime, bool buttonBack)
    {
        Load("main");
        Command("click MovieImage");
        Command("click YesWatchButton");
        // One frame, so the cooldown is running (119) before the pause saves AdsTime.
        Command("wait 0.02");

        Command("pause");
        Assert.True(PlayerPrefs.HasKey("AdsTime"));
        Away(secondsAway);
        Command("resume");

        // 30 s away gives 119 − 30 = 89 and the button stays off. 200 s away runs past the
        // remaining 119, so it ends at 0 and the button works again.
        Assert.Equal(restTime, Data.movieRestTime);
        Assert.Equal(buttonBack, Find<Button>("MovieImage").interactable);
    }

    [Fact]
    public void ReturningTakesAtMostAThousandSecondsOff()
    {
        Load("main");
        Command("click MovieImage");
        Command("click YesWatchButton");
        GameObject movieImage = GameObject.Find("MovieImage");
        movieImage.SetActive(false);
        // The button is inactive while the rest time is raised, so reactivating it is what applies
        // the time away.
        Data.movieRestTime = 1500;

        Away(3600);
        movieImage.SetActive(true);

        // 3600 s away take only 1000 off: 1500 − 1000 = 500.
        Assert.Equal(500, Data.movieRestTime);
    }

    [Fact]
    public void FirstTimerToStartTakesTheTimeAwayOffOnce()
    {
        Load("main");
        GameObject movieImage = GameObject.Find("MovieImage");
        AdsTimer old = movieImage.GetComponent<AdsTimer>();
        movieImage.SetActive(false);
        UnityEngine.Object.Destroy(old);
        // One frame passes so the old timer is gone before a new one is added to the still
        // inactive object.
        Command("wait 0.02");
        // The button of a scene loaded with a cooldown pending, in a fresh run.
        AdsTimer timer = movieImage.AddComponent<AdsTimer>();
        timer.timerText = old.timerText;
        timer.freeGemPanel = old.freeGemPanel;
        // timerApplied is a private static flag shared by every AdsTimer; clearing it puts the new
        // timer in the place of the first one to start.
        typeof(AdsTimer).GetField("timerApplied", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        Data.movieRestTime = 120;
        Away(30);

        movieImage.SetActive(true);
        Command("wait 0.5");

        // 120 − 30 away = 90, less the second taken at its first frame = 89, shown as 1:29;
        // applying the time away twice would give 59.
        Assert.Equal(89, Data.movieRestTime);
        Assert.Equal("1:29", timer.timerText.text);
    }
}
