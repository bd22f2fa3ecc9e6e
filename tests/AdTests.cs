/*
 * Checks the ad, reward and cross-promotion buttons from the outside. Each test loads a scene and
 * drives it with command strings such as "click MovieImage" or "ad none". It then asserts on the
 * shared Data values, on UI labels and on how often a tagged line such as "[sound] Click" was
 * counted. Commands like "ad ..." and "install ..." set up the case before the clicks. The numbers
 * start from the 10 gems and 1000 gold that the unchanged cases show right after Load.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AdTests : SceneTest
{
    private static UnityAdHelper Ads
    {
        get { return Find<UnityAdHelper>("UnityAdHelper"); }
    }

    [Fact]
    public void AdDialogsOpenAndCloseWithTheClickSoundInTheDeviceLanguage()
    {
        // The second argument is a Korean locale, so the failure dialog's confirm text must come
        // out in Korean.
        Load("main", "ko_KR.UTF-8");
        Assert.Equal("확인", Ads.confirmFailWatchText.text);

        Command("click MovieImage");
        Assert.True(Ads.confirmWatchAd.activeInHierarchy);
        Command("click NoWatchButton");
        Assert.False(Ads.confirmWatchAd.activeInHierarchy);

        Command("ad none");
        Command("click MovieImage");
        Command("click YesWatchButton");
        Command("click ErrorOkButton");
        Assert.False(Ads.adErrorDialog.activeInHierarchy);

        Command("ad finished");
        Command("click YesWatchButton");
        Command("click GemOkButton");
        Assert.False(Ads.adSuccessDialog.activeInHierarchy);
        // Seven clicks are made above but only five click sounds are expected, so not every one of
        // these buttons plays it.
        Assert.Equal(5, Count("[sound] Click"));
    }

    [Theory]
    [InlineData("main")]
    [InlineData("farm")]
    public void FinishedGemAdGivesThreeGemsAndRestartsTheCooldown(string scene)
    {
        Load(scene);

        Command("click MovieImage");
        Command("click YesWatchButton");

        // 10 gems at load plus the 3 granted; gold must not move.
        Assert.Equal(13, Data.currentDiamond);
        Assert.Equal("13", Label("gemText"));
        Assert.Equal("1000", Label("goldText"));
        Assert.True(Ads.adSuccessDialog.activeInHierarchy);
        Assert.False(Ads.confirmWatchAd.activeInHierarchy);
        Assert.Equal(1, Count("[sound] GetGold"));
        // One frame of 0.02 s is enough for the cooldown to start: it already reads 119 seconds,
        // shown as 1:59.
        Command("wait 0.02");
        Assert.Equal(119, Data.movieRestTime);
        Assert.Equal("1:59", Find<AdsTimer>("MovieImage").timerText.text);
    }

    [Theory]
    [InlineData("skipped")]
    [InlineData("failed")]
    public void UnfinishedGemAdGrantsNothing(string outcome)
    {
        Load("main");
        // Either unfinished outcome must leave the gems at 10, start no cooldown and keep the
        // free-gem button clickable.
        Command("ad " + outcome);

        Command("click MovieImage");
        Command("click YesWatchButton");

        Assert.Equal(10, Data.currentDiamond);
        Assert.Equal(0, Data.movieRestTime);
        Assert.False(Ads.adSuccessDialog.activeInHierarchy);
        Assert.True(Find<Button>("MovieImage").interactable);
    }

    [Fact]
    public void NoGemAdReadyOpensTheErrorDialog()
    {
        Load("main");
        Command("ad none");

        Command("click MovieImage");
        Command("click YesWatchButton");

        Assert.True(Ads.adErrorDialog.activeInHierarchy);
        Assert.Equal(10, Data.currentDiamond);
    }

    [Fact]
    public void FinishedSaleAdSellsTheCatchForTwiceItsGold()
    {
        Load("main");

        Command("click SellByAdButton");
        Command("click AdButton");

        // Gold goes from 1000 to 1500, the pending sellGold is cleared to 0, and the default
        // placement must report Finished exactly once.
        Assert.Equal(1500, Data.currentGold);
        Assert.Equal("1500", Label("goldText"));
        Assert.Equal(0, Find<GameManager>("GameManager").sellGold);
        Assert.Equal(1, Count("[ad] default placement: Finished"));
    }

    [Fact]
    public void InterstitialIsRequestedAgainAfterEachShow()
    {
        Load("main");

        Command("click AdmobButton");
        Command("click AdmobButton");

        // Two clicks must give two shown lines, so the first show must not use up the only loaded
        // interstitial.
        Assert.Equal(2, Count("[admob] interstitial ca-app-pub-0000000000000000/0000000000 shown"));
    }

    [Fact]
    public void CrossPromotionOpensTheStorePageWithoutTheApp()
    {
        Load("main");
        Assert.Equal("+20", Label("gemAmountText"));

        // Without the app, the click only opens the store page once; the gems stay at 10 and the
        // button stays.
        Command("click DraretraButton");

        Assert.Equal(1, Count("[open] https://play.google.com/store/apps/details?id=com.Quatavia.FartUp"));
        Assert.Equal(10, Data.currentDiamond);
        Assert.NotNull(GameObject.Find("DraretraButton"));
    }

    [Fact]
    public void CrossPromotionPaysTwentyGemsOnceWithTheApp()
    {
        Load("main");
        Command("install com.Quatavia.FartUp");

        Command("click DraretraButton");
        // The second claim comes by a direct call, since the button is gone; 10 + 20 = 30 rather
        // than 50 shows it pays once, and the reload shows the claim outlasts the scene.
        Find<DraretraAdsButtonController>("DraretraAds").ClickDraretraButton();

        Assert.Equal(30, Data.currentDiamond);
        Assert.Equal("30", Label("gemText"));
        Assert.Null(GameObject.Find("DraretraButton"));
        Load("main");
        Assert.Null(GameObject.Find("DraretraButton"));
    }

    [Fact]
    public void FarmSlotKeepsItsFishAndGoesAway()
    {
        Load("main");

        // Clicking a farm slot must add its number to farmFishList and remove the slot object.
        Command("click FarmSlot21");

        Assert.Equal(new[] { 21 }, Data.farmFishList);
        Assert.Null(GameObject.Find("FarmSlot21"));
    }
}
