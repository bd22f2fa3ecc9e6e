/*
 * Drives the main scene through timed waits, taps and clicks, then checks how the attack fish, the
 * octopus, the seaweed and the harpoon behave. Each test loads the scene fresh and advances time
 * with Wait. It then asserts positions, fuel, sounds, particles and labels. Static flags such as
 * PetFishController.invincible, GameManager.booster and GameManager.shipBonusDamage are set before
 * Load in some tests and after it in others, so their place relative to Load matters in each test.
 */
using UnityEngine;
using Xunit;

// The example's sea: the attack fish and the octopus reach their spawn points under the harpoon
// after 2 s, and the seaweed drifts under it after about 6 s; at each of those times the swinging
// harpoon points nearly straight down.
public class SeaTests : SceneTest
{
    /// <summary>
    /// Looks the fish up by name on every access, so the property returns null once the fish is
    /// destroyed; the Assert.Null checks rely on that.
    /// </summary>
    private static GameObject Fish
    {
        get { return GameObject.Find("AttackFish"); }
    }

    /// <summary>
    /// Formats with the invariant culture so the wait command always gets a dot as its decimal
    /// separator, whatever the current culture is.
    /// </summary>
    private static void Wait(float seconds)
    {
        Command("wait " + seconds.ToString(System.Globalization.CultureInfo.InvariantCulture));
    }

    [Fact]
    public void AttackFishReachesItsSpawnShowsTheTutorialThenRamsTheBoat()
    {
        Load("main");

        // A wait of 2.1 s is just past the 2 s arrival, so the fish is at its spawn point (0, -2)
        // and the tutorial panel is showing.
        Wait(2.1F);
        Assert.Equal(-2F, Fish.transform.position.y);
        Assert.Equal(0F, Fish.transform.position.x);
        Assert.NotNull(GameObject.Find("AttackFishTutorialPanel"));
        Assert.True(Data.attackFishTutorialEnd);

        // By 6.9 s in total the ram has happened: fuel drops from 100 to 90 and shows as -10, the
        // attack sound plays once, the fish is gone and the camera is back at x 0.
        Wait(4.8F);
        Assert.Equal(90, Data.currentFuel);
        Assert.Equal("90", Label("fuelText"));
        Assert.Equal("-10", Label("fuelValueText"));
        Assert.Equal(1, Count("[sound] FishAttack"));
        Assert.True(Find<ParticleSystem>("AttackParticle").isPlaying);
        Assert.Null(Fish);
        Assert.Equal(0F, Find<Transform>("Main Camera").position.x);
    }

    [Fact]
    public void InvinciblePetOnlyPlaysTheDefendSound()
    {
        // With the pet invincible, the same 6.6 s that lets the fish ram leaves fuel at 100, and
        // only the defend sound plays.
        PetFishController.invincible = true;
        Load("main");

        Wait(6.6F);

        Assert.Equal(100, Data.currentFuel);
        Assert.Equal(1, Count("[sound] Defend"));
        Assert.Equal(0, Count("[sound] FishAttack"));
    }

    [Fact]
    public void TutorialShowsOnlyWhileNotDoneAndNotOnABoosterRun()
    {
        Load("main");
        // Marking the tutorial done before the 2 s arrival keeps the panel from showing.
        Data.attackFishTutorialEnd = true;
        Wait(2.1F);
        Assert.Null(GameObject.Find("AttackFishTutorialPanel"));

        Load("main");
        // After the second load, a booster run also hides the panel, and the done flag is expected
        // to read false.
        GameManager.booster = true;
        Wait(2.1F);
        Assert.Null(GameObject.Find("AttackFishTutorialPanel"));
        Assert.False(Data.attackFishTutorialEnd);
    }

    [Fact]
    public void BoosterRunDestroysTheDamagingFishAtStart()
    {
        GameManager.booster = true;
        Load("main");

        // A short 0.02 s wait is already enough for the fish to be gone on a booster run.
        Wait(0.02F);

        Assert.Null(Fish);
    }

    [Fact]
    public void HarpoonHooksTheFishWhichFollowsItsHeadAndNoLongerAttacks()
    {
        Load("main");
        Wait(2F);

        // Tapping open water at 2 s sends the harpoon at the fish. After 1.5 s the fish is hooked
        // with its hp bar hidden, its y tracks the harpoon head, and the harpoon is back at y 4.
        Command("tap OpenWater");
        Wait(1.5F);

        Assert.True(Fish.GetComponent<AttackFishController>().isDragged);
        Assert.False(Fish.GetComponent<AttackFishController>().hpSet.activeInHierarchy);
        Assert.Equal(GameObject.Find("HarpoonHead").transform.position.y, Fish.transform.position.y);
        Assert.Equal(4F, GameObject.Find("Harpoon").transform.position.y);
        // Waiting well past the ram time shows that a hooked fish never costs fuel.
        Wait(5F);
        Assert.Equal(100, Data.currentFuel);
    }

    [Fact]
    public void OutboundDestroysTheAttackFish()
    {
        Load("main");
        // Moving the Outbound object to (6, -2) is expected to remove the fish within 0.5 s.
        GameObject.Find("Outbound").transform.position = new Vector3(6F, -2F, 0F);

        Wait(0.5F);

        Assert.Null(Fish);
    }

    [Fact]
    public void TapTakesTheDamageOffTheHpBarAndShowsIt()
    {
        Load("main");
        Wait(2F);

        Command("tap AttackFish");

        // One tap of 10 on a 30 hp fish leaves 20, so the bar's x scale is 20/30, about 0.667,
        // checked to three decimals. The world canvas sits at the fish's y of -2.
        Assert.Equal(20F / 30F, Find<DamagableFishScript>("AttackFish").hpImage.localScale.x, 3);
        Assert.Equal("-10", Label("DamageText"));
        Assert.Equal(-2F, Find<RectTransform>("WorldCanvas").anchoredPosition.y);
        Assert.Equal(1, Count("[sound] TouchAttack"));
    }

    [Fact]
    public void FishIsDestroyedWhenTapsWithTheShipBonusTakeItsHpToZero()
    {
        // With a ship bonus of 5, each tap deals 15, shown as -15, so two taps take 30 hp to 0.
        // The fish dies and the death sound plays once.
        GameManager.shipBonusDamage = 5;
        Load("main");
        Wait(2F);

        Command("tap AttackFish");
        Assert.Equal("-15", Label("DamageText"));
        Command("tap AttackFish");
        Wait(0.02F);

        Assert.Null(Fish);
        Assert.Equal(1, Count("[sound] AttackFishDead"));
    }

    [Fact]
    public void TapsAreIgnoredOverTheUiAndWhileHooked()
    {
        Load("main");
        Wait(1F);
        // While the movie image UI is in front, the tap on the fish must do nothing.
        Command("click MovieImage");
        Command("tap AttackFish");
        Command("click NoWatchButton");

        // Forcing isDragged marks the fish as hooked, so the later tap is ignored as well and the
        // bar stays at full scale 1.
        Fish.GetComponent<AttackFishController>().isDragged = true;
        Wait(0.02F);
        Command("tap AttackFish");

        Assert.Equal(1F, Find<DamagableFishScript>("AttackFish").hpImage.localScale.x);
        Assert.Equal(0, Count("[sound] TouchAttack"));
    }

    [Fact]
    public void OctopusTurnsRedInksAndGoes()
    {
        Load("main");
        Wait(2.1F);
        // At 2.1 s the octopus is at x 0. Two seconds later it is pure red (r 255, g 0), and the
        // ink sound and particles start. Half a second after that it is gone.
        Assert.Equal(0F, Find<Transform>("Octopus").position.x);

        Wait(2F);
        Assert.Equal(255, ((Color32)Find<SpriteRenderer>("Octopus").color).r);
        Assert.Equal(0, ((Color32)Find<SpriteRenderer>("Octopus").color).g);
        Assert.Equal(1, Count("[sound] BlackSwarm"));
        Assert.True(Find<ParticleSystem>("BlackStorm").isPlaying);
        Wait(0.5F);
        Assert.Null(GameObject.Find("Octopus"));
    }

    [Fact]
    public void OctopusHitByTheHarpoonRunsAwayWithoutInk()
    {
        Load("main");
        Wait(2F);

        // A harpoon shot at 2 s pushes the octopus past x -2 within half a second and hides its hp
        // bar. It leaves within 2 s more and never inks.
        Command("tap OpenWater");
        Wait(0.5F);
        Assert.True(Find<Transform>("Octopus").position.x < -2F);
        Assert.False(Find<OctopusController>("Octopus").hpSet.activeInHierarchy);

        Wait(2F);
        Assert.Null(GameObject.Find("Octopus"));
        Assert.Equal(0, Count("[sound] BlackSwarm"));
        Assert.False(Find<ParticleSystem>("BlackStorm").isPlaying);
    }

    [Fact]
    public void SeaweedDriftsThenSticksToTheHarpoonWhichReturnsWithoutSwinging()
    {
        Load("main");
        Wait(1F);
        // The expected x is 5 - 0.8 × 1.02 = 4.184, compared to three decimals.
        Assert.Equal(5F - 0.8F * 1.02F, Find<Transform>("Seaweed").position.x, 3);

        Wait(4.9F);
        // At 5.9 s the seaweed is under the harpoon. The shot makes it a child of the harpoon,
        // swaps in the stuck sprite and sets a positive notRotateTime.
        Command("tap OpenWater");
        Wait(0.5F);
        GameObject seaweed = GameObject.Find("Seaweed");
        GameObject harpoon = GameObject.Find("Harpoon");
        Assert.Same(harpoon.transform, seaweed.transform.parent);
        Assert.Equal("SeaweedStuck", seaweed.GetComponent<SpriteRenderer>().sprite.name);
        Assert.True(harpoon.GetComponent<HarpoonController>().notRotateTime > 0F);

        // Once the harpoon is back at y 4, its rotation is recorded and must not change for 0.3 s.
        // The seaweed is gone by 0.9 s, and after 1 s the swing has resumed.
        Wait(1F);
        Quaternion resting = harpoon.transform.rotation;
        Assert.Equal(4F, harpoon.transform.position.y);
        Wait(0.3F);
        Assert.Equal(resting, harpoon.transform.rotation);
        Wait(0.6F);
        Assert.Null(GameObject.Find("Seaweed"));
        Wait(0.1F);
        Assert.NotEqual(resting, harpoon.transform.rotation);
    }

    [Theory]
    [InlineData(12)]
    [InlineData(18)]
    [InlineData(21)]
    public void SeaweedBreaksOnHarpoonsTwelveEighteenAndTwentyOne(int harpoonNum)
    {
        Load("main");
        // The harpoon number is set after Load and before the shot. With harpoon 12, 18 or 21 the
        // seaweed is destroyed instead of sticking, and notRotateTime stays 0.
        Data.equippedHarpoonNum = harpoonNum;
        Wait(5.9F);

        Command("tap OpenWater");
        Wait(0.5F);

        Assert.Null(GameObject.Find("Seaweed"));
        Assert.Equal(0F, GameObject.Find("Harpoon").GetComponent<HarpoonController>().notRotateTime);
    }
}
