/*
 * Loads the main and farm scenes under different device locales and checks the text held by the
 * translation components on the Translation object. The locale is passed as the second argument to
 * Load. Each test reads labels straight from the fields of MainSceneTranslate, ShopTranslate,
 * FishfarmTranslate or BookTranslate.
 */
using Xunit;

public class TranslationTests : SceneTest
{
    /// <summary>
    /// The de_DE row expects the English text. In every row, the main-scene and shop components
    /// must show the same owned-harpoon line.
    /// </summary>
    [Theory]
    [InlineData("ko_KR.UTF-8", "판매", "이미 보유한 작살")]
    [InlineData("fr_FR.UTF-8", "Vendre", "Un harpon que vous avez déjà")]
    [InlineData("es_ES.UTF-8", "Vender", "Un arpón que ya tienes")]
    [InlineData("de_DE.UTF-8", "Sell", "A harpoon you already have")]
    public void MainSceneLabelsFollowTheDeviceLanguageAndAgreeWithTheShop(string language, string sell, string ownedHarpoon)
    {
        Load("main", language);

        MainSceneTranslate labels = Find<MainSceneTranslate>("Translation");
        Assert.Equal(sell, labels.sellButtonText.text);
        Assert.Equal(ownedHarpoon, labels.alreadyPossessHarpoonText.text);
        Assert.Equal(ownedHarpoon, Find<ShopTranslate>("Translation").alreadyPossessHarpoonText.text);
    }

    [Fact]
    public void FishFarmLabelsInFrench()
    {
        Load("farm", "fr_FR.UTF-8");

        FishfarmTranslate labels = Find<FishfarmTranslate>("Translation");
        // Under fr_FR the yes label stays English, and the select text is matched only by its
        // French prefix.
        Assert.Equal("Utiliserez-vous 3 gemmes pour activer le bouton?", labels.reactiveFeverButtonText.text);
        Assert.Equal("Yes", labels.yesFeverText.text);
        Assert.StartsWith("Choisissez un poisson", labels.selectFishText.text);
    }

    /// <summary>
    /// The third price follows the currency format, 10,000 for KRW and 8.49 for USD. The first ship
    /// title is expected to be empty in both locales.
    /// </summary>
    [Theory]
    [InlineData("ko_KR.UTF-8", "KRW", "10,000", "구매", "생명력", "발사속도")]
    [InlineData("en_US.UTF-8", "USD", "8.49", "Purchase", "Vitality", "Launch Speed")]
    public void ShopLabelsAndPricesFollowTheDeviceLanguage(string language, string unit, string thirdPrice, string purchase, string vitality, string launchSpeed)
    {
        Load("main", language);

        ShopTranslate shop = Find<ShopTranslate>("Translation");
        Assert.All(shop.iapUnitText, text => Assert.Equal(unit, text.text));
        Assert.Equal(thirdPrice, shop.iapPriceText[2].text);
        Assert.All(shop.purchaseText, text => Assert.Equal(purchase, text.text));
        Assert.All(shop.inventoryShipHpText, text => Assert.Equal(vitality, text.text));
        Assert.All(shop.inventoryHarpoonSpeedText, text => Assert.Equal(launchSpeed, text.text));
        Assert.Equal("", shop.shipTitleText[0].text);
    }

    [Fact]
    public void BookShowsNamesEffectsAndTheStatsOfEachFish()
    {
        Load("main", "ko_KR.UTF-8");

        BookTranslate book = Find<BookTranslate>("Translation");
        Assert.Equal("피라냐", book.titleText[80].text);
        ItemController fish = book.fishInfo[2];
        // The expected stats for fish 2 are built from that fish's own moveSpeed, fuelValue and
        // scoreValue, so they follow the component data. Entry 84 must end with the score of
        // attack fish 4, and entry 10 is empty.
        Assert.Equal("이동속도 : " + fish.moveSpeed + "m/s\n치유량 : " + fish.fuelValue + "\n획득점수 : " + fish.scoreValue, book.rightStatsInfo[2].text);
        Assert.EndsWith("\n획득점수 : " + book.attackFishInfo[4].scoreValue, book.rightStatsInfo[84].text);
        Assert.Equal("", book.rightStatsInfo[10].text);
        Assert.Equal("출전효과 : 사용시 고래를 소환하여 화면에 있는 모든 물고기를 잡습니다.\n재사용시간 : 300", book.leftStatsInfo[24].text);
    }
}
