// The host's part: builds the main and farm scenes as Unity would load them, with every object
// that the scripts find by name or tag, their public fields wired and the buttons' onClick set.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Scenes
{
    // Loads the scene and runs its first frame, in which every script starts.
    public static void Load(string sceneName)
    {
        if (sceneName == "main")
        {
            // Hands the builder method to PlayerLoop instead of calling it here.
            PlayerLoop.LoadScene(MainScene);
        }
        else if (sceneName == "farm")
        {
            PlayerLoop.LoadScene(FarmScene);
        }
        else
        {
            // An unknown name throws before any frame runs.
            throw new System.ArgumentException("no scene " + sceneName + ": main or farm");
        }
        PlayerLoop.Frame();
    }

    private static void MainScene()
    {
        // Common must run first: it creates DataManager, SoundManager and UnityAdHelper, which the
        // main scene's objects look up, and it returns the Canvas that the UI goes under.
        GameObject canvas = Common();
        // The equipped ship's speed.
        GameManager.shipSpeed = 1F;

        GameManager gameManager = Node("GameManager", null, 0F, 0F).AddComponent<GameManager>();
        GameObject topBar = Node("TopBar", canvas, 0F, 0F);
        // The starting label texts "100", "1000" and "10" match the fuel, gold and diamonds that
        // Common gives DataManager.
        gameManager.fuelText = Label("fuelText", topBar, "100");
        gameManager.fuelValueText = Label("fuelValueText", topBar);
        gameManager.goldText = Label("goldText", topBar, "1000");
        gameManager.gemText = Label("gemText", topBar, "10");
        gameManager.sellGold = 250;

        TutorialManager tutorialManager = Node("TutorialManager", null, 0F, 0F).AddComponent<TutorialManager>();
        // The panel stays active while its label is built under it, then is hidden, and the label
        // is hidden with it through activeInHierarchy.
        tutorialManager.attackFishTutorialPanel = Node("AttackFishTutorialPanel", canvas, 0F, 0F);
        Label("attackFishTutorialText", tutorialManager.attackFishTutorialPanel, "Tap the attack fish before it rams the boat!");
        tutorialManager.attackFishTutorialPanel.SetActive(false);

        AdmobManager admobManager = Node("AdmobManager", null, 0F, 0F).AddComponent<AdmobManager>();
        MakeButton("AdmobButton", canvas, admobManager.ShowAdmob);
        MakeButton("AdButton", canvas, UnityAdHelper.ShowAd);
        // Find sees the UnityAdHelper only because Common created it and left it active.
        MakeButton("SellByAdButton", canvas, GameObject.Find("UnityAdHelper").GetComponent<UnityAdHelper>().ShowRewardedMultipleAd);

        GameObject translation = Node("Translation", null, 0F, 0F);
        // A null lengths table works only while the script has no public Text[] field, because
        // Labels reads lengths[name] for each array.
        Labels(translation.AddComponent<MainSceneTranslate>(), Node("MainSceneLabels", canvas, 0F, 0F), null);
        // ShopTranslate's comments give these lengths; they count 26 ship-stat and 51 harpoon-stat labels.
        Labels(translation.AddComponent<ShopTranslate>(), Node("Shop", canvas, 0F, 0F), new Dictionary<string, int>
        {
            { "shipTitleText", 16 }, { "shipExplanationText", 16 }, { "shipInventoryExplanationText", 16 },
            { "harpoonInventoryExplanationText", 22 }, { "shopShipHpText", 13 }, { "shopShipSpeedText", 13 },
            { "shopShipConsumeText", 13 }, { "inventoryShipHpText", 13 }, { "inventoryShipSpeedText", 13 },
            { "inventoryShipConsumeText", 13 }, { "inventoryHarpoonColliderText", 17 }, { "inventoryHarpoonRotateText", 17 },
            { "inventoryHarpoonSpeedText", 17 }, { "shopUpgradeTitleText", 3 }, { "shopHarpoonTitleText", 3 },
            { "shopHarpoonExplanationText", 4 }, { "shopGemMoneyTitleText", 7 }, { "shopGemMoneyExplanationText", 7 },
            { "purchaseText", 15 }, { "equippedText", 16 }, { "iapUnitText", 4 }, { "iapPriceText", 4 }
        });
        BookTranslate book = translation.AddComponent<BookTranslate>();
        // Each of the book's three label arrays gets 85 entries.
        Labels(book, Node("Book", canvas, 0F, 0F), new Dictionary<string, int> { { "titleText", 85 }, { "rightStatsInfo", 85 }, { "leftStatsInfo", 85 } });
        BookPrefabs(book);

        // The caught fish; each slot keeps its fish on the farm.
        GameObject fishShop = Node("FishShop", canvas, 0F, 0F);
        // These numbers fall inside the ranges that BookPrefabs fills: 3 in 0–6, 21 in 20–34 and
        // 50 in 50–58.
        foreach (int fishNum in new[] { 3, 21, 50 })
        {
            // Built with no listener, because the listener needs the slot component, which exists
            // only after this line.
            FishFarmSlotController slot = MakeButton("FarmSlot" + fishNum, fishShop, null).gameObject.AddComponent<FishFarmSlotController>();
            // A foreach variable is new in each pass, so each slot's lambda passes its own number,
            // for example FarmSlot21 calls Clicked(21).
            slot.GetComponent<Button>().onClick.AddListener(() => slot.Clicked(fishNum));
        }

        // Only the main scene has the sea.
        Sea();
    }

    private static void FarmScene()
    {
        GameObject canvas = Common();

        FishFarmManager fishFarmManager = Node("FishFarmManager", null, 0F, 0F).AddComponent<FishFarmManager>();
        GameObject topBar = Node("TopBar", canvas, 0F, 0F);
        fishFarmManager.goldText = Label("goldText", topBar, "1000");
        // The farm's top bar starts with the same gold and gem figures that Common gives
        // DataManager.
        fishFarmManager.gemText = Label("gemText", topBar, "10");

        // The farm labels are built from the public Text fields of FishfarmTranslate.
        Labels(Node("Translation", null, 0F, 0F).AddComponent<FishfarmTranslate>(), Node("FishFarmLabels", canvas, 0F, 0F), null);
    }

    // What both scenes hold: the managers, the camera, the event system and the ad buttons.
    private static GameObject Common()
    {
        // Starting figures: 100 fuel, tap damage 10, 10 gems, 1000 gold and harpoon 1 equipped.
        DataManager data = Node("DataManager", null, 0F, 0F).AddComponent<DataManager>();
        data.currentFuel = 100;
        data.tapDamage = 10;
        data.currentDiamond = 10;
        data.currentGold = 1000;
        data.equippedHarpoonNum = 1;

        SoundManager sound = Node("SoundManager", null, 0F, 0F).AddComponent<SoundManager>();
        // The AudioSource is on the SoundManager's own object, and every clip plays through it.
        sound.audioSource = sound.gameObject.AddComponent<AudioSource>();
        // The clips carry only a name.
        sound.fishAttackClip = new AudioClip { name = "FishAttack" };
        sound.defendClip = new AudioClip { name = "Defend" };
        sound.touchAttackClip = new AudioClip { name = "TouchAttack" };
        sound.attackFishDeadClip = new AudioClip { name = "AttackFishDead" };
        sound.getGoldClip = new AudioClip { name = "GetGold" };
        sound.blackSwarmClip = new AudioClip { name = "BlackSwarm" };
        sound.clickClip = new AudioClip { name = "Click" };

        // Tagged MainCamera, the tag that Unity's Camera.main looks for.
        Node("Main Camera", null, 0F, 0F, "MainCamera").AddComponent<Camera>();
        Node("EventSystem", null, 0F, 0F).AddComponent<EventSystem>();
        // The Canvas is a plain object and only serves as the parent of the UI.
        GameObject canvas = Node("Canvas", null, 0F, 0F);

        UnityAdHelper ads = Node("UnityAdHelper", null, 0F, 0F).AddComponent<UnityAdHelper>();
        ads.confirmWatchAd = Node("ConfirmWatchAd", canvas, 0F, 0F);
        // The dialogs' texts cover the sea, so a tap there lands on the UI.
        ads.reallyWatchAdsText = Label("reallyWatchAdsText", ads.confirmWatchAd, "", 20F, 12F);
        // Label goes under the button's object, so the button's text lies inside the dialog's
        // hierarchy.
        ads.yesWatchText = Label("yesWatchText", MakeButton("YesWatchButton", ads.confirmWatchAd, ads.ShowRewardedGemAd).gameObject);
        ads.noWatchText = Label("noWatchText", MakeButton("NoWatchButton", ads.confirmWatchAd, ads.CloseConfirmWatchDialog).gameObject);
        ads.adSuccessDialog = Node("AdSuccessDialog", canvas, 0F, 0F);
        ads.getGemByAdText = Label("getGemByAdText", ads.adSuccessDialog, "", 20F, 12F);
        ads.confirmGemByAdText = Label("confirmGemByAdText", MakeButton("GemOkButton", ads.adSuccessDialog, ads.CloseGetGemDialog).gameObject);
        ads.adErrorDialog = Node("AdErrorDialog", canvas, 0F, 0F);
        ads.failWatchText = Label("failWatchText", ads.adErrorDialog, "", 20F, 12F);
        ads.confirmFailWatchText = Label("confirmFailWatchText", MakeButton("ErrorOkButton", ads.adErrorDialog, ads.CloseErrorDialog).gameObject);
        // The dialogs are hidden only after their children exist, so they start closed with all
        // their labels built.
        ads.confirmWatchAd.SetActive(false);
        ads.adSuccessDialog.SetActive(false);
        ads.adErrorDialog.SetActive(false);

        // The free-gem button, with its cooldown timer.
        GameObject movieImage = MakeButton("MovieImage", canvas, ads.OpenConfirmWatchDialog).gameObject;
        movieImage.AddComponent<Animator>();
        AdsTimer timer = movieImage.AddComponent<AdsTimer>();
        timer.timerText = Label("movieTimerText", movieImage);
        // The timer label starts disabled, so show lists it as hidden.
        timer.timerText.enabled = false;
        timer.freeGemPanel = Node("FreeGemPanel", movieImage, 0F, 0F);
        Label("freeGemText", timer.freeGemPanel, "+3");

        DraretraAdsButtonController draretra = Node("DraretraAds", canvas, 0F, 0F).AddComponent<DraretraAdsButtonController>();
        // The button goes under the DraretraAds object, and its click is bound to that controller,
        // which already exists.
        draretra.draretraButton = MakeButton("DraretraButton", draretra.gameObject, draretra.ClickDraretraButton).gameObject;
        draretra.stellarText = Label("stellarText", draretra.draretraButton);
        draretra.gemAmountText = Label("gemAmountText", draretra.draretraButton);
        return canvas;
    }

    // The boat, the harpoon and what swims: when nothing is tapped, the fish and the octopus reach
    // their spawn points below the harpoon after 2 s, and the seaweed passes under it after 6 s.
    private static void Sea()
    {
        Node("Player_SpawnPoint", null, 0F, 5F);
        // The harpoon sits at (0, 4), one unit below the player's spawn point at (0, 5).
        GameObject harpoon = Node("Harpoon", null, 0F, 4F, "Harpoon");
        harpoon.AddComponent<HarpoonController>();
        harpoon.AddComponent<BoxCollider2D>().size = new Vector2(0.5F, 0.5F);
        // Local (0, -0.5) under the harpoon puts the head at world (0, 3.5).
        Node("HarpoonHead", harpoon, 0F, -0.5F, "HarpoonHead");

        Node("AttackEnemySpawn", null, 0F, -2F, "AttackEnemySpawn");
        Node("OctopusSpawn", null, 0F, 2F, "OctopusSpawn");
        Node("DisappearPos", null, -10F, 6F);
        Node("OpenWater", null, 6F, -5F);
        // The attack particle sits half a unit above the harpoon, at (0, 4.5).
        Node("AttackParticle", null, 0F, 4.5F, "AttackParticle").AddComponent<ParticleSystem>();
        Node("TapAttack", null, 0F, 0F).AddComponent<ParticleSystem>();
        Node("BlackStorm", null, 0F, 0F).AddComponent<ParticleSystem>();
        // The RectTransform is asked for up front, because the constructor picks the transform
        // type.
        GameObject worldCanvas = Node("WorldCanvas", null, 0F, 0F, null, typeof(RectTransform));
        Text damageText = Label("DamageText", worldCanvas);
        // Local (0, 1) under the world canvas, and the canvas is at the origin.
        damageText.transform.localPosition = new Vector3(0F, 1F, 0F);
        // The damage text is not a raycast target, so it takes no taps.
        damageText.raycastTarget = false;
        damageText.gameObject.AddComponent<Animator>();
        BoxCollider2D outbound = Node("Outbound", null, -14F, 0F, "Outbound").AddComponent<BoxCollider2D>();
        // Two units wide and thirty tall at x = -14, the trigger spans x -15 to -13 and y -15 to
        // 15, left of every starting position.
        outbound.size = new Vector2(2F, 30F);
        outbound.isTrigger = true;

        GameObject fish = Node("AttackFish", null, 8F, -2F);
        fish.AddComponent<SpriteRenderer>().sprite = new Sprite { name = "AttackFish" };
        fish.AddComponent<BoxCollider2D>();
        AttackFishController attackFish = fish.AddComponent<AttackFishController>();
        // Number 80 is the first of the AttackFish80–84 numbers that BookPrefabs uses.
        attackFish.itemNum = 80;
        attackFish.scoreValue = 100;
        attackFish.moveSpeed = 0.5F;
        attackFish.weight = 1F;
        attackFish.attackDamage = 10;
        attackFish.waitTime = 3F;
        // The HP display sits 0.8 units above the fish and moves with it.
        attackFish.hpSet = Node("AttackFishHp", fish, 0F, 0.8F);
        DamagableFishScript damagable = fish.AddComponent<DamagableFishScript>();
        damagable.maxHp = 30F;
        // The bar's transform sits under hpSet, so hiding hpSet hides the bar too.
        damagable.hpImage = Node("HpBar", attackFish.hpSet, 0F, 0F).transform;

        GameObject octopus = Node("Octopus", null, -6F, 2F);
        octopus.AddComponent<SpriteRenderer>().sprite = new Sprite { name = "Octopus" };
        octopus.AddComponent<BoxCollider2D>();
        OctopusController octopusController = octopus.AddComponent<OctopusController>();
        octopusController.moveSpeed = 0.5F;
        octopusController.angrySpeed = 0.5F;
        octopusController.hpSet = Node("OctopusHp", octopus, 0F, 0.8F);

        GameObject seaweed = Node("Seaweed", null, 5F, 0F);
        seaweed.AddComponent<SpriteRenderer>().sprite = new Sprite { name = "Seaweed" };
        seaweed.AddComponent<BoxCollider2D>();
        SeaweedController seaweedController = seaweed.AddComponent<SeaweedController>();
        // The sprite that the seaweed swaps in once something sticks, with a keepTime of 2.
        seaweedController.stickedSeaweed = new Sprite { name = "SeaweedStuck" };
        seaweedController.keepTime = 2F;
    }

    // The book's fish are prefabs: inactive objects that never start.
    private static void BookPrefabs(BookTranslate book)
    {
        GameObject prefabs = Node("Prefabs", null, 0F, 0F);
        // 77 slots, but only indices 0–6, 20–34, 50–58 and 70–76 get a fish (38 in all); the rest
        // stay null.
        book.fishInfo = new ItemController[77];
        for (int i = 0; i < book.fishInfo.Length; i++)
        {
            if (i <= 6 || (i >= 20 && i <= 34) || (i >= 50 && i <= 58) || i >= 70)
            {
                ItemController item = Node("Fish" + i, prefabs, 0F, 0F).AddComponent<ItemController>();
                // Fish21, for example, gets moveSpeed 1 + 1 × 0.5 = 1.5, fuelValue 1 + 21 / 20 = 2
                // and scoreValue 220.
                item.moveSpeed = 1F + i % 4 * 0.5F;
                item.fuelValue = 1 + i / 20;
                item.scoreValue = 10 * (i + 1);
                book.fishInfo[i] = item;
            }
        }
        book.attackFishInfo = new AttackFishController[5];
        for (int i = 0; i < book.attackFishInfo.Length; i++)
        {
            // Five attack fish, AttackFish80 to AttackFish84, with speeds 0.5 to 0.9 and scores
            // 100 to 500.
            AttackFishController attackFish = Node("AttackFish" + (80 + i), prefabs, 0F, 0F).AddComponent<AttackFishController>();
            attackFish.moveSpeed = 0.5F + i * 0.1F;
            attackFish.scoreValue = 100 * (i + 1);
            book.attackFishInfo[i] = attackFish;
        }
        prefabs.SetActive(false);
    }

    // A label under the panel for each public Text of the script, and lengths[name] of them for
    // each Text array.
    private static void Labels(MonoBehaviour script, GameObject panel, Dictionary<string, int> lengths)
    {
        // GetFields without flags returns only public fields, and fields of other types are
        // skipped; each label is named after its field, such as "titleText[0]" to "titleText[84]".
        foreach (FieldInfo field in script.GetType().GetFields())
        {
            if (field.FieldType == typeof(Text))
            {
                field.SetValue(script, Label(field.Name, panel));
            }
            else if (field.FieldType == typeof(Text[]))
            {
                // An array field missing from lengths throws KeyNotFoundException.
                Text[] labels = new Text[lengths[field.Name]];
                for (int i = 0; i < labels.Length; i++)
                {
                    labels[i] = Label(field.Name + "[" + i + "]", panel);
                }
                field.SetValue(script, labels);
            }
        }
    }

    private static GameObject Node(string name, GameObject parent, float x, float y, string tag = null, params System.Type[] components)
    {
        GameObject go = new GameObject(name, components);
        // The parent is set before the position, so x and y are relative to the parent.
        go.transform.parent = parent == null ? null : parent.transform;
        go.transform.localPosition = new Vector3(x, y, 0F);
        // Without a tag the object keeps its default tag.
        go.tag = tag ?? go.tag;
        return go;
    }

    private static Text Label(string name, GameObject parent, string text = "", float width = 0F, float height = 0F)
    {
        // A RectTransform is asked for, so the cast on the next line always holds; width and
        // height default to 0.
        GameObject go = Node(name, parent, 0F, 0F, null, typeof(RectTransform));
        ((RectTransform)go.transform).sizeDelta = new Vector2(width, height);
        Text label = go.AddComponent<Text>();
        label.text = text;
        return label;
    }

    private static Button MakeButton(string name, GameObject parent, UnityEngine.Events.UnityAction onClick)
    {
        Button button = Node(name, parent, 0F, 0F, null, typeof(RectTransform)).AddComponent<Button>();
        // A null onClick leaves the button with no listener, for callers such as the farm slots
        // that add their own.
        if (onClick != null)
        {
            button.onClick.AddListener(onClick);
        }
        return button;
    }
}
