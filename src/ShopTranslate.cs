/*
 * Localizes the shop and inventory screens once at startup by writing fixed strings into Unity UI
 * Text components that are wired in the Inspector. Start first calls five helpers, for in-app
 * prices, upgrade titles, harpoon boxes, gem and gold packs, and button captions. It then fills
 * ship names, ship descriptions, harpoon traits and stat labels itself. Most branches read
 * Application.systemLanguage and choose Korean, French or Spanish, sending every other language to
 * English; the price helper only separates Korean from all the rest. Nothing re-runs after Start,
 * so a later language change is not reflected.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity calls Start only if this component sits on an active GameObject. Each fixed index written
/// below needs an assigned Text in that slot, because those writes have no null check. A null there
/// stops Start with a NullReferenceException, and every label after that point keeps its scene
/// text.
/// </summary>
public class ShopTranslate : MonoBehaviour {


	/// <summary>
	/// Start writes indices 1 to 15, so the array needs at least 16 slots. Slot 0 is never written
	/// in any branch and keeps whatever text the scene gave it.
	/// </summary>
	public Text[] shipTitleText;                        //선박상점 설명
	/// <summary>
	/// Only indices 1 to 15 are written, each with a bonus line wrapped in a size 18 rich-text tag
	/// where the ship has a bonus. Slot 0 is left as authored.
	/// </summary>
	public Text[] shipExplanationText;                  //선박인벤토리 설명
	/// <summary>
	/// Indices 0 to 15 are written, so 16 slots are required. Entries 1 to 15 repeat the sentence
	/// given to shipExplanationText, but with a size 16 tag instead of size 18.
	/// </summary>
	public Text[] shipInventoryExplanationText;         //위와 동일함
	/// <summary>
	/// Indices 0 to 21 are written in every branch, so at least 22 slots are needed. Each entry is
	/// either a single no-feature line or one or more dash-prefixed trait lines joined by a
	/// newline.
	/// </summary>
	public Text[] harpoonInventoryExplanationText;      //작살인벤토리 설명
	/// <summary>
	/// The Length of this array bounds the shared stat loop in Start, and the same index is used on
	/// the five arrays declared after it. Each of those arrays must therefore be at least this
	/// long. Null elements are skipped, so gaps are allowed.
	/// </summary>
	public Text[] shopShipHpText;                       //선박 상점 생명력, 속도, 소모 총 26개 텍스트 정리
	public Text[] shopShipSpeedText;
	public Text[] shopShipConsumeText;
	public Text[] inventoryShipHpText;
	public Text[] inventoryShipSpeedText;
	public Text[] inventoryShipConsumeText;
	/// <summary>
	/// The Length of this array bounds the harpoon stat loop, so the rotate and speed arrays must
	/// be at least as long. A null element in any of the three is skipped.
	/// </summary>
	public Text[] inventoryHarpoonColliderText;         //명중범위, 회전속도, 발사속도 51개 정리
	public Text[] inventoryHarpoonRotateText;
	public Text[] inventoryHarpoonSpeedText;
	/// <summary>
	/// SetUpgradeText writes exactly indices 0 to 2.
	/// </summary>
	public Text[] shopUpgradeTitleText;                 //업그레이드 제목 3가지
	public Text[] shopHarpoonTitleText;                 //작살뽑기 제목 3가지
	/// <summary>
	/// Only indices 0 to 2 are written, so any slot beyond those keeps its scene text.
	/// </summary>
	public Text[] shopHarpoonExplanationText;           //작살뽑기 설명 4가지
	/// <summary>
	/// Seven slots are used: 0 to 3 for gem packs and 4 to 6 for gold packs. Each title shares its
	/// index with the matching entry in shopGemMoneyExplanationText.
	/// </summary>
	public Text[] shopGemMoneyTitleText;                //보석, 골드 제목
	public Text[] shopGemMoneyExplanationText;          //보석, 골드 설명
	/// <summary>
	/// This field is set in SetHarpoonBoxText, in the same branch as the box titles, so both use
	/// one language.
	/// </summary>
	public Text alreadyPossessHarpoonText;              //이미 보유한 작살
	public Text shop_leftTitleShipText;                 //상점왼쪽 선박
	public Text shop_leftTitleHarpoonText;              //상점왼쪽 작살뱜
	public Text shop_leftTitleUpgradeText;              //상점왼쪽 업그레이드
	public Text shop_leftTitleGemText;                  //상점왼쪽 보석
	public Text inventory_leftTitleShipText;            //인벤토리 왼쪽 선박
	public Text inventory_leftTitleHarpoonText;         //인벤토리 왼쪽 작살
	/// <summary>
	/// Every element receives the same caption, so any length works, including zero. An unassigned
	/// element would throw when its text is set.
	/// </summary>
	public Text[] purchaseText;
	/// <summary>
	/// Filled with one shared caption in SetShopETCButtonText. As with purchaseText, the length is
	/// free, but every element must be assigned.
	/// </summary>
	public Text[] equippedText;
	/// <summary>
	/// All entries get the same currency code. Only a Korean system gets KRW; every other language,
	/// French and Spanish included, gets USD.
	/// </summary>
	public Text[] iapUnitText;
	/// <summary>
	/// Needs four entries. The prices are fixed strings, and nothing in this class reads them back
	/// or links them to a store price.
	/// </summary>
	public Text[] iapPriceText;
	/// <summary>
	/// Only SetHarpoonBoxText writes this field, in each of its four branches.
	/// </summary>
	public Text harpoonAcceptText;

	//인앱결제 가격
	void IapPriceText()
	{
		// This is a two-way split. Unlike the other helpers, it does not test for French or
		// Spanish, so those devices show the USD figures in the else branch.
		if (Application.systemLanguage == SystemLanguage.Korean)
		{
			// Each unit label gets the same code, however many labels the Inspector assigned.
			for (int i = 0; i < iapUnitText.Length; i++)
			{
				iapUnitText[i].text = "KRW";
			}
			// The figures are literal strings with the thousands separators typed in, so no
			// culture-based number formatting takes place. For example, slot 3 shows 50,000 beside
			// KRW.
			iapPriceText[0].text = "1,000";
			iapPriceText[1].text = "5,000";
			iapPriceText[2].text = "10,000";
			iapPriceText[3].text = "50,000";
		}
		else
		{
			// Every non-Korean language reaches this loop, so French and Spanish users also see
			// USD.
			for (int i = 0; i < iapUnitText.Length; i++)
			{
				iapUnitText[i].text = "USD";
			}
			// The decimal point is literal too. A French device, whose locale would normally use a
			// decimal comma, still shows 0.99 in slot 0.
			iapPriceText[0].text = "0.99";
			iapPriceText[1].text = "3.99";
			iapPriceText[2].text = "8.49";
			iapPriceText[3].text = "41.99";
		}
	}
	//상점 좌측 상단 글
	void SetShopETCButtonText()
	{
		// This four-way choice is repeated in every helper except the price one. It tests Korean,
		// then French, then Spanish, and sends any other SystemLanguage value, Unknown included,
		// to English.
		if (Application.systemLanguage == SystemLanguage.Korean)
		{
			// The Korean shop harpoon header names the harpoon draw, while the inventory harpoon
			// header is just the plain word. In the other three branches both headers share one
			// word, as both ship headers do in all four.
			shop_leftTitleShipText.text = "배";
			shop_leftTitleHarpoonText.text = "작살뽑기";
			shop_leftTitleUpgradeText.text = "업그레이드";
			shop_leftTitleGemText.text = "보석";
			inventory_leftTitleShipText.text = "배";
			inventory_leftTitleHarpoonText.text = "작살";
			// Both loops walk every element of their array, so the number of captions follows the
			// Inspector arrays rather than a fixed count.
			for (int i = 0; i < purchaseText.Length; i++)
			{
				purchaseText[i].text = "구매";
			}
			for (int i = 0; i < equippedText.Length; i++)
			{
				equippedText[i].text = "장착중";
			}
		}
		else if (Application.systemLanguage == SystemLanguage.French)
		{
			// French captions follow the same field order as the Korean branch, so the same fields
			// are written in every language.
			shop_leftTitleShipText.text = "Bateau";
			shop_leftTitleHarpoonText.text = "harpon";
			shop_leftTitleUpgradeText.text = "améliorer";
			shop_leftTitleGemText.text = "Gemmes";
			inventory_leftTitleShipText.text = "Bateau";
			inventory_leftTitleHarpoonText.text = "harpon";
			// Each purchase button gets the same French verb, regardless of which item it belongs
			// to.
			for (int i = 0; i < purchaseText.Length; i++)
			{
				purchaseText[i].text = "achat";
			}
			for (int i = 0; i < equippedText.Length; i++)
			{
				equippedText[i].text = "équipé";
			}
		}
		else if (Application.systemLanguage == SystemLanguage.Spanish)
		{
			// The Spanish branch sets the same eight kinds of field as the other three branches,
			// so switching language never leaves a caption from another language behind.
			shop_leftTitleShipText.text = "Barco";
			shop_leftTitleHarpoonText.text = "Arpón";
			shop_leftTitleUpgradeText.text = "Mejorar";
			shop_leftTitleGemText.text = "Gemas";
			inventory_leftTitleShipText.text = "Barco";
			inventory_leftTitleHarpoonText.text = "Arpón";
			for (int i = 0; i < purchaseText.Length; i++)
			{
				purchaseText[i].text = "Comprar";
			}
			for (int i = 0; i < equippedText.Length; i++)
			{
				equippedText[i].text = "Equipado";
			}
		}
		else
		{
			// This is the fallback. Any language not tested above, for example German or Japanese,
			// ends up with these English captions.
			shop_leftTitleShipText.text = "Boat";
			shop_leftTitleHarpoonText.text = "Harpoon";
			shop_leftTitleUpgradeText.text = "Upgrade";
			shop_leftTitleGemText.text = "Gems";
			inventory_leftTitleShipText.text = "Boat";
			inventory_leftTitleHarpoonText.text = "Harpoon";
			// The same loop shape as the other branches, with the English button words.
			for (int i = 0; i < purchaseText.Length; i++)
			{
				purchaseText[i].text = "Purchase";
			}
			for (int i = 0; i < equippedText.Length; i++)
			{
				equippedText[i].text = "Equipped";
			}
		}
	}
	//업그레이드
	void SetUpgradeText()
	{
		// Every branch writes exactly indices 0 to 2. shopUpgradeTitleText must therefore hold at
		// least three assigned entries, and any extra slot is left untouched.
		if (Application.systemLanguage == SystemLanguage.Korean)
		{
			shopUpgradeTitleText[0].text = "크레인 강화";
			shopUpgradeTitleText[1].text = "양식장 강화";
			shopUpgradeTitleText[2].text = "데미지 강화";
		}
		else if (Application.systemLanguage == SystemLanguage.French)
		{
			// The French titles follow the same index order as the other branches: 0 for the
			// crane, 1 for the fish farm, 2 for damage.
			shopUpgradeTitleText[0].text = "grue";
			shopUpgradeTitleText[1].text = "pisciculture";
			shopUpgradeTitleText[2].text = "Renforce les dégâts";
		}
		else if (Application.systemLanguage == SystemLanguage.Spanish)
		{
			// In the Spanish branch, each title keeps its index order from the Korean branch.
			shopUpgradeTitleText[0].text = "Mejorar grúa";
			shopUpgradeTitleText[1].text = "Mejorar piscifactoría";
			shopUpgradeTitleText[2].text = "Mejorar daños";
		}
		else
		{
			// English fallback, which also covers any language other than the three tested above.
			shopUpgradeTitleText[0].text = "Crane";
			shopUpgradeTitleText[1].text = "Fishfarm";
			shopUpgradeTitleText[2].text = "Damage up";
		}
	}
	//작살상자
	void SetHarpoonBoxText()
	{
		// Box titles and explanations share indices 0 to 2 in every branch, lowest grade first.
		// The two single Text fields are set in the same branch, so every harpoon-draw label comes
		// from one language.
		if (Application.systemLanguage == SystemLanguage.Korean)
		{
			shopHarpoonTitleText[0].text = "하급작살뽑기";
			shopHarpoonTitleText[1].text = "중급작살뽑기";
			shopHarpoonTitleText[2].text = "고급작살뽑기";
			shopHarpoonExplanationText[0].text = "하급 작살이 나오는 상자를 뽑습니다.";
			shopHarpoonExplanationText[1].text = "중급 작살이 나오는 상자를 뽑습니다.";
			shopHarpoonExplanationText[2].text = "고급 작살이 나오는 상자를 뽑습니다.";
			// This text and the accept label are set here, not in Start, so they take their
			// language from this helper's own check.
			alreadyPossessHarpoonText.text = "이미 보유한 작살";
			harpoonAcceptText.text = "받기";
		}
		else if (Application.systemLanguage == SystemLanguage.French)
		{
			// The French titles name the boxes as wood, silver and gold, while the explanations
			// rank them as low, medium and high quality. Index 0 is the lowest in both arrays.
			shopHarpoonTitleText[0].text = "Boîte à harpon en bois";
			shopHarpoonTitleText[1].text = "Boîte à harpon en argent";
			shopHarpoonTitleText[2].text = "Boîte de harpon d'or";
			shopHarpoonExplanationText[0].text = "Choisissez une boîte qui vous donne un harpon de qualité inférieure.";
			shopHarpoonExplanationText[1].text = "Choisissez une boîte qui vous donne un harpon de qualité moyenne.";
			shopHarpoonExplanationText[2].text = "Choisissez une boîte qui vous donne un harpon de haute qualité.";
			alreadyPossessHarpoonText.text = "Un harpon que vous avez déjà";
			harpoonAcceptText.text = "obtenir";
		}
		else if (Application.systemLanguage == SystemLanguage.Spanish)
		{
			// The Spanish titles and explanations keep the same index-to-grade mapping as the
			// other branches.
			shopHarpoonTitleText[0].text = "Caja de arpón de madera";
			shopHarpoonTitleText[1].text = "Caja Arpón de plata";
			shopHarpoonTitleText[2].text = "Caja Arpón de oro";
			shopHarpoonExplanationText[0].text = "Elige un arpón de calidad baja.";
			shopHarpoonExplanationText[1].text = "Elige un arpón de calidad media";
			shopHarpoonExplanationText[2].text = "Elige un arpón de calidad alta";
			alreadyPossessHarpoonText.text = "Un arpón que ya tienes";
			harpoonAcceptText.text = "obtener";
		}
		else
		{
			// English fallback. Index 0 is the wooden box and index 2 the golden box, matching the
			// low-grade to high-grade order of the explanations just after.
			shopHarpoonTitleText[0].text = "Wooden harpoon box";
			shopHarpoonTitleText[1].text = "Silver harpoon box";
			shopHarpoonTitleText[2].text = "Golden harpoon box";
			shopHarpoonExplanationText[0].text = "Pick a box that gives you a low-grade harpoon.";
			shopHarpoonExplanationText[1].text = "Pick a box that gives you a middle-grade harpoon.";
			shopHarpoonExplanationText[2].text = "Pick a box that gives you a high-grade harpoon.";
			alreadyPossessHarpoonText.text = "A harpoon you already have";
			harpoonAcceptText.text = "get";
		}
	}
	//보석, 골드
	void SetGemAndGoldText()
	{
		// Fills seven title and explanation pairs: indices 0 to 3 are gem packs and 4 to 6 are
		// gold packs. The amounts are literal text and are not read from any variable, so a
		// changed pack size must be edited by hand in all four branches.
		if (Application.systemLanguage == SystemLanguage.Korean)
		{
			shopGemMoneyTitleText[0].text = "보석";
			shopGemMoneyTitleText[1].text = "보석주머니";
			shopGemMoneyTitleText[2].text = "보석가마니";
			shopGemMoneyTitleText[3].text = "보석상자";
			// Index 4 is where the gold titles begin. Keep that boundary the same in every branch
			// so titles and explanations stay paired.
			shopGemMoneyTitleText[4].text = "골드";
			shopGemMoneyTitleText[5].text = "골드주머니";
			shopGemMoneyTitleText[6].text = "골드가마니";
			shopGemMoneyExplanationText[0].text = "보석 20개를 구매합니다.";
			shopGemMoneyExplanationText[1].text = "보석 110개를 구매합니다.";
			shopGemMoneyExplanationText[2].text = "보석 240개를 구매합니다.";
			shopGemMoneyExplanationText[3].text = "보석 1,400개를 구매합니다.";
			// The gold amounts grow with the index: 150,000 at 4, 900,000 at 5 and 5,000,000 at 6.
			shopGemMoneyExplanationText[4].text = "골드 150,000원을 구매합니다.";
			shopGemMoneyExplanationText[5].text = "골드 900,000원을 구매합니다.";
			shopGemMoneyExplanationText[6].text = "골드 5,000,000원을 구매합니다.";
		}
		else if (Application.systemLanguage == SystemLanguage.French)
		{
			// The French amounts keep the comma thousands separator used in the Korean text, for
			// example 1,400, instead of a French-style grouping.
			shopGemMoneyTitleText[0].text = "gemme";
			shopGemMoneyTitleText[1].text = "pochette de gemme";
			shopGemMoneyTitleText[2].text = "sac de gemme";
			shopGemMoneyTitleText[3].text = "boîte de gemme";
			shopGemMoneyTitleText[4].text = "or";
			shopGemMoneyTitleText[5].text = "pochette en or";
			shopGemMoneyTitleText[6].text = "sac d'or";
			shopGemMoneyExplanationText[0].text = "Acheter 20 gemmes.";//보석 20개를 구매합니다.
			shopGemMoneyExplanationText[1].text = "Acheter 110 gemmes.";//보석 110개를 구매합니다.
			shopGemMoneyExplanationText[2].text = "Acheter 240 gemmes.";//보석 240개를 구매합니다.
			shopGemMoneyExplanationText[3].text = "Acheter 1,400 gemmes.";//보석 1,400개를 구매합니다.
			shopGemMoneyExplanationText[4].text = "Acheter 150,000 or.";//골드 150,000원을 구매합니다.
			shopGemMoneyExplanationText[5].text = "Acheter 900,000 or.";//골드 900,000원을 구매합니다.
			shopGemMoneyExplanationText[6].text = "Acheter 5,000,000 or.";//골드 5,000,000원을 구매합니다.
		}
		else if (Application.systemLanguage == SystemLanguage.Spanish)
		{
			// The Spanish branch uses the same seven indices and the same literal amounts as the
			// French one.
			shopGemMoneyTitleText[0].text = "Gemas";
			shopGemMoneyTitleText[1].text = "Bolsa de gemas";
			shopGemMoneyTitleText[2].text = "Saco de gemas";
			shopGemMoneyTitleText[3].text = "Caja de gemas";
			shopGemMoneyTitleText[4].text = "Monedas";
			shopGemMoneyTitleText[5].text = "Bolsa de monedas";
			shopGemMoneyTitleText[6].text = "Saco de monedas";
			shopGemMoneyExplanationText[0].text = "Comprar 20 gemas.";//보석 20개를 구매합니다.
			shopGemMoneyExplanationText[1].text = "Comprar 110 gemas.";//보석 110개를 구매합니다.
			shopGemMoneyExplanationText[2].text = "Comprar 240 gemas.";//보석 240개를 구매합니다.
			shopGemMoneyExplanationText[3].text = "Comprar 1,400 gemas.";//보석 1,400개를 구매합니다.
			shopGemMoneyExplanationText[4].text = "Comprar 150,000 monedas.";//골드 150,000원을 구매합니다.
			shopGemMoneyExplanationText[5].text = "Comprar 900,000 monedas.";//골드 900,000원을 구매합니다.
			shopGemMoneyExplanationText[6].text = "Comprar 5,000,000 monedas.";//골드 5,000,000원을 구매합니다.
		}
		else
		{
			// English fallback, with the same seven indices and the same literal amounts as the
			// other branches.
			shopGemMoneyTitleText[0].text = "gem";
			shopGemMoneyTitleText[1].text = "gem pouch";
			shopGemMoneyTitleText[2].text = "gem bag";
			shopGemMoneyTitleText[3].text = "gem box";
			shopGemMoneyTitleText[4].text = "gold";
			shopGemMoneyTitleText[5].text = "gold pouch";
			shopGemMoneyTitleText[6].text = "gold bag";
			shopGemMoneyExplanationText[0].text = "Purchase 20 gems.";//보석 20개를 구매합니다.
			shopGemMoneyExplanationText[1].text = "Purchase 110 gems.";//보석 110개를 구매합니다.
			shopGemMoneyExplanationText[2].text = "Purchase 240 gems.";//보석 240개를 구매합니다.
			shopGemMoneyExplanationText[3].text = "Purchase 1,400 gems.";//보석 1,400개를 구매합니다.
			shopGemMoneyExplanationText[4].text = "Purchase 150,000 gold.";//골드 150,000원을 구매합니다.
			shopGemMoneyExplanationText[5].text = "Purchase 900,000 gold.";//골드 900,000원을 구매합니다.
			shopGemMoneyExplanationText[6].text = "Purchase 5,000,000 gold.";//골드 5,000,000원을 구매합니다.
		}
	}
	/// <summary>
	/// Unity calls Start once, before the first frame update after the component is first enabled.
	/// Until then, every label shows its scene text.
	/// </summary>
	void Start()
	{
		// These helpers touch fields that are separate from each other and from the rest of Start,
		// so their order among themselves does not change the result. An exception thrown by any
		// of them ends Start early, and every label after it stays untranslated.
		IapPriceText();
		SetUpgradeText();
		SetHarpoonBoxText();
		SetGemAndGoldText();
		SetShopETCButtonText();

		// Korean branch. The rest of Start repeats this layout for French, Spanish and English,
		// index for index, so a new ship or harpoon needs its entry added to all four.
		if (Application.systemLanguage == SystemLanguage.Korean)
		{
			// Ship titles start at index 1. Slot 0's only text set in Start is
			// shipInventoryExplanationText[0], just below.
			shipTitleText[1].text = "돛단배";
			shipTitleText[2].text = "종이배";
			shipTitleText[3].text = "나룻배";
			shipTitleText[4].text = "오리배";
			shipTitleText[5].text = "카누";
			shipTitleText[6].text = "범선";
			shipTitleText[7].text = "선박";
			shipTitleText[8].text = "백조배";
			shipTitleText[9].text = "여객선";
			shipTitleText[10].text = "유조선";
			shipTitleText[11].text = "원양어선";
			shipTitleText[12].text = "두루미배";
			shipTitleText[13].text = "클리포드";
			shipTitleText[14].text = "해적선";
			shipTitleText[15].text = "크루즈호";

			// Slot 0 gets only an inventory description. From index 1 on, each ship gets a shop
			// line and an inventory line built from the same sentence.
			shipInventoryExplanationText[0].text = "통나무로 만든 기본 배. 멀리는 못 갈것 같다.";
			shipExplanationText[1].text = "기존 배 돛을 단 배. 산책용으로 제격";
			shipInventoryExplanationText[1].text = "기존 배 돛을 단 배. 산책용으로 제격";
			// The bonus is on a second line in rich text: size 18 in the shop copy, size 16 in the
			// inventory copy. Here only the shop copy says the bonus applies when equipped. The
			// size tag takes effect only if the Text component has rich text enabled; otherwise
			// the markup appears as typed.
			shipExplanationText[2].text = "종이로 만든 배. 가라앉을 것 같다. 무사히 돌아올 수 있을까\n<size=18>장착 시 물고기 판매가격 30% 증가</size>";
			shipInventoryExplanationText[2].text = "종이로 만든 배. 가라앉을 것 같다. 무사히 돌아올 수 있을까\n<size=16>물고기 판매가격 30% 증가</size>";
			shipExplanationText[3].text = "냇물을 건널수 있을 정도의 배. 이거로 멀리 갈 수 있을까?";
			shipInventoryExplanationText[3].text = "냇물을 건널수 있을 정도의 배. 이거로 멀리 갈 수 있을까?";
			// Ships 4 and 12 describe a harpoon-box bonus, 20% and 40%. Ships 2 and 8 describe a
			// fish-price bonus, 30% and 50%. These are description strings only; no bonus is
			// applied in this class.
			shipExplanationText[4].text = "열심히 발구르기를 해보자. 구명조끼는 필수.\n<size=18>장착 시 작살상자 등장확률 20% 증가</size>";
			shipInventoryExplanationText[4].text = "열심히 발구르기를 해보자. 구명조끼는 필수.\n<size=16>작살상자 등장확률 20% 증가</size>";
			shipExplanationText[5].text = "이걸 타면 팔에 쥐가 난다. 혼자선 멀리가기 힘들듯.";
			shipInventoryExplanationText[5].text = "이걸 타면 팔에 쥐가 난다. 혼자선 멀리가기 힘들듯.";
			shipExplanationText[6].text = "돛을 많이 달아 풍력으로 이동하는 배. 바람이 안불면 어떡하지?";
			shipInventoryExplanationText[6].text = "돛을 많이 달아 풍력으로 이동하는 배. 바람이 안불면 어떡하지?";
			shipExplanationText[7].text = "평범한 선박. 이걸 사면 멀리갈 수 있을 것 같다.";
			shipInventoryExplanationText[7].text = "평범한 선박. 이걸 사면 멀리갈 수 있을 것 같다.";
			shipExplanationText[8].text = "값싼 오리배는 저리가라. 금수저들을 위한 백조배가 여기있다.\n<size=18>장착 시 물고기 판매가격 50% 증가</size>";
			shipInventoryExplanationText[8].text = "값싼 오리배는 저리가라. 금수저들을 위한 백조배가 여기있다.\n<size=16>물고기 판매가격 50% 증가</size>";
			shipExplanationText[9].text = "수학여행갈때 타볼 수 있는 배. 멀미를 조심해야한다.";
			shipInventoryExplanationText[9].text = "수학여행갈때 타볼 수 있는 배. 멀미를 조심해야한다.";
			shipExplanationText[10].text = "석유를 운반하는 배. 어선으로는 별로지만 멀리갈 수 있다.";
			shipInventoryExplanationText[10].text = "석유를 운반하는 배. 어선으로는 별로지만 멀리갈 수 있다.";
			shipExplanationText[11].text = "고래를 잡으려면 이정도 배는 타야지.";
			shipInventoryExplanationText[11].text = "고래를 잡으려면 이정도 배는 타야지.";
			shipExplanationText[12].text = "금수저를 넘어 실세들을 위한 배.\n<size=18>장착 시 작살상자 등장확률 40% 증가</size>";
			shipInventoryExplanationText[12].text = "금수저를 넘어 실세들을 위한 배.\n<size=16>작살상자 등장확률 40% 증가</size>";
			// In Korean, ships 13 to 15 give the bonus line in both the shop and the inventory
			// copy, and only the tag size differs.
			shipExplanationText[13].text = "세상에서 가장 빠른 모터보트. 바다의 끝을 확인하는데 제격.\n<size=18>이동속도 20% 증가</size>";
			shipInventoryExplanationText[13].text = "세상에서 가장 빠른 모터보트. 바다의 끝을 확인하는데 제격.\n<size=16>이동속도 20% 증가</size>";
			shipExplanationText[14].text = "전설의 물고기 실러캔스를 찾아 떠나는 배.\n<size=18>장착 시 터치공격력+10</size>";
			shipInventoryExplanationText[14].text = "전설의 물고기 실러캔스를 찾아 떠나는 배.\n<size=16>장착 시 터치공격력+10</size>";
			shipExplanationText[15].text = "이걸 가진 당신은 이미 승리자. 고기잡이는 취미일 뿐.\n<size=18>장착 시 획득치유량+1</size>"; //물고기가 회복시키는 생명력
			shipInventoryExplanationText[15].text = "이걸 가진 당신은 이미 승리자. 고기잡이는 취미일 뿐.\n<size=16>장착 시 획득치유량+1</size>";

			//작살
			harpoonInventoryExplanationText[0].text = "특징없음";
			// The trait entries are built from five distinct trait lines plus a no-feature line. A
			// harpoon with several traits joins them with newlines; index 21, for example, stacks
			// four lines, so its Text must allow four rows or the overflow is cut or spills,
			// depending on its overflow settings.
			harpoonInventoryExplanationText[1].text = "-물고기를 관통한다";
			harpoonInventoryExplanationText[2].text = "-당길 때 물고기를 잡는다";
			harpoonInventoryExplanationText[3].text = "특징없음";
			harpoonInventoryExplanationText[4].text = "특징없음";
			harpoonInventoryExplanationText[5].text = "-물고기를 관통한다";
			harpoonInventoryExplanationText[6].text = "-조준선을 보여준다";
			// Index 7 combines the traits of indices 1 and 2 in one string, in the same order,
			// separated by a newline.
			harpoonInventoryExplanationText[7].text = "-물고기를 관통한다\n-당길 때 물고기를 잡는다";
			harpoonInventoryExplanationText[8].text = "-바위를 파괴할 수 있다";
			harpoonInventoryExplanationText[9].text = "특징없음";			//이하 2차 등급
			harpoonInventoryExplanationText[10].text = "-물고기를 관통한다";
			harpoonInventoryExplanationText[11].text = "-물고기를 관통한다";
			harpoonInventoryExplanationText[12].text = "-미역에 방해받지 않는다";
			harpoonInventoryExplanationText[13].text = "-물고기를 관통한다\n-당길 때 물고기를 잡는다";
			harpoonInventoryExplanationText[14].text = "-바위를 파괴할 수 있다";
			harpoonInventoryExplanationText[15].text = "-조준선을 보여준다";
			harpoonInventoryExplanationText[16].text = "-바위를 파괴할 수 있다";
			harpoonInventoryExplanationText[17].text = "-물고기를 관통한다";
			// Index 18 combines the rock and seaweed traits. Index 19 pairs piercing with
			// rock-breaking.
			harpoonInventoryExplanationText[18].text = "-바위를 파괴할 수 있다\n-미역에 방해받지 않는다";
			harpoonInventoryExplanationText[19].text = "-물고기를 관통한다\n-바위를 파괴할 수 있다";
			harpoonInventoryExplanationText[20].text = "-물고기를 관통한다\n-당길 때 물고기를 잡는다";
			harpoonInventoryExplanationText[21].text = "-물고기를 관통한다\n-당길 때 물고기를 잡는다\n-미역에 방해받지 않는다\n-조준선을 보여준다";

			// One loop covers the six ship-stat arrays by sharing the index. Each array is assumed
			// to be at least as long as shopShipHpText. For example, if shopShipHpText has 16
			// entries and inventoryShipConsumeText has 15, i = 15 throws, and the harpoon stat
			// labels below are never set.
			for (int i = 0; i < shopShipHpText.Length; i++)
			{
				// Each slot is checked on its own, so an empty slot in one array does not stop the
				// other arrays' slots at the same index from being filled.
				if (shopShipHpText[i] != null)
				{
					shopShipHpText[i].text = "생명력";
				}
				if (shopShipSpeedText[i] != null)
				{
					shopShipSpeedText[i].text = "속도";
				}
				if (shopShipConsumeText[i] != null)
				{
					shopShipConsumeText[i].text = "생명소모속도";
				}
				if (inventoryShipHpText[i] != null)
				{
					inventoryShipHpText[i].text = "생명력";
				}
				if (inventoryShipSpeedText[i] != null)
				{
					inventoryShipSpeedText[i].text = "속도";
				}
				if (inventoryShipConsumeText[i] != null)
				{
					inventoryShipConsumeText[i].text = "생명소모속도";
				}
			}
			// The same pattern for the three harpoon stat arrays, bounded by
			// inventoryHarpoonColliderText.Length. The rotate and speed arrays must be at least
			// that long.
			for (int i = 0; i < inventoryHarpoonColliderText.Length; i++)
			{
				if (inventoryHarpoonColliderText[i] != null)
				{
					inventoryHarpoonColliderText[i].text = "명중범위";
				}
				if (inventoryHarpoonRotateText[i] != null)
				{
					inventoryHarpoonRotateText[i].text = "회전속도";
				}
				if (inventoryHarpoonSpeedText[i] != null)
				{
					inventoryHarpoonSpeedText[i].text = "발사속도";
				}
			}
		}
		else if (Application.systemLanguage == SystemLanguage.French)
		{
			// French ship titles use the same index 1 to 15 scheme, and index 0 is again left as
			// authored.
			shipTitleText[1].text = "Voilier";
			shipTitleText[2].text = "Bateau de papier";
			shipTitleText[3].text = "Bateau";
			shipTitleText[4].text = "Canard Bateau";
			shipTitleText[5].text = "Canoë";
			shipTitleText[6].text = "Bateau à voile";
			shipTitleText[7].text = "Navire";
			shipTitleText[8].text = "Bateau cygne";
			shipTitleText[9].text = "Navire à passagers";
			shipTitleText[10].text = "Pétrolier";
			shipTitleText[11].text = "bateau de pêche";
			shipTitleText[12].text = "Navire grue";
			shipTitleText[13].text = "Clifford";
			shipTitleText[14].text = "Navire pirate";
			shipTitleText[15].text = "Croisière";

			// The French descriptions follow the Korean layout: an inventory-only line at 0, then
			// paired shop and inventory lines with size 18 and size 16 tags.
			shipInventoryExplanationText[0].text = "Le bateau de base en bois. Ne peut pas aller loin.";
			shipExplanationText[1].text = "Un bateau avec une voile ajouté. Convient pour une voile légère.";
			shipInventoryExplanationText[1].text = "Un bateau avec une voile ajouté. Convient pour une voile légère.";
			shipExplanationText[2].text = "Navire fait de papier. Susceptible de couler. Peut-il revenir en toute sécurité?\n<size=18>Le prix du poisson a augmenté de 30% selon l'équipement</size>";
			shipInventoryExplanationText[2].text = "Navire fait de papier. Susceptible de couler. Peut-il revenir en toute sécurité?\n<size=16>Le prix du poisson a augmenté de 30% selon l'équipement</size>";
			shipExplanationText[3].text = "Un bateau juste assez pour traverser un ruisseau. Peut-il aller loin?";
			shipInventoryExplanationText[3].text = "Un bateau juste assez pour traverser un ruisseau. Peut-il aller loin?";
			shipExplanationText[4].text = "Bâtissons nos pieds rapidement. Le gilet de sauvetage est essentiel.\n<size=18>le taux de largage de la boîte à harpon augmente de 20% si équipé.</size>";
			shipInventoryExplanationText[4].text = "Bâtissons nos pieds rapidement. Le gilet de sauvetage est essentiel.\n<size=16>le taux de largage de la boîte à harpon augmente de 20% si équipé.</size>";
			shipExplanationText[5].text = "Vous aurez une crampe sur votre bras si vous y arrivez. Je ne peux pas aller loin par soi-même.";
			shipInventoryExplanationText[5].text = "Vous aurez une crampe sur votre bras si vous y arrivez. Je ne peux pas aller loin par soi-même.";
			shipExplanationText[6].text = "Se déplace par la force du vent en installant de nombreuses voiles. Et s'il n'y a pas de vent?";
			shipInventoryExplanationText[6].text = "Se déplace par la force du vent en installant de nombreuses voiles. Et s'il n'y a pas de vent?";
			shipExplanationText[7].text = "Un vaisseau normal.\nJe pense que je peux aller plus loin si j'achète ça";
			shipInventoryExplanationText[7].text = "Un vaisseau normal.\nJe pense que je peux aller plus loin si j'achète ça";
			shipExplanationText[8].text = "Voici le bateau des cygnes pour les richesses.\n<size=18>50% d'augmentation sur le prix de vente du poisson si équipé</size>";
			shipInventoryExplanationText[8].text = "Voici le bateau des cygnes pour les richesses.\n<size=16>50% d'augmentation sur le prix de vente du poisson si équipé</size>";
			shipExplanationText[9].text = "Le bateau que vous pouvez monter pour des excursions scolaires. Doit faire attention au mal de mer.";
			shipInventoryExplanationText[9].text = "Le bateau que vous pouvez monter pour des excursions scolaires. Doit faire attention au mal de mer.";
			shipExplanationText[10].text = "Expédier au pétrole de transport. Ce n'est pas un bon bateau de pêche mais peut aller loin.";
			shipInventoryExplanationText[10].text = "Expédier au pétrole de transport. Ce n'est pas un bon bateau de pêche mais peut aller loin.";
			shipExplanationText[11].text = "Vous devriez conduire un bateau comme celui-ci si vous souhaitez attraper une baleine.";
			shipInventoryExplanationText[11].text = "Vous devriez conduire un bateau comme celui-ci si vous souhaitez attraper une baleine.";
			shipExplanationText[12].text = "Bateau pour les gros coups même au-delà des richesses.\n<size=18>Augmentation de 40% du taux d'apparition de la boîte de lance si équipé.</size>";
			shipInventoryExplanationText[12].text = "Bateau pour les gros coups même au-delà des richesses.\n<size=16>Augmentation de 40% du taux d'apparition de la boîte de lance si équipé.</size>";
			shipExplanationText[13].text = "Le bateau à moteur le plus rapide du monde.\n<size=18>Vitesse augmentée de 20%</size>";
			shipInventoryExplanationText[13].text = "Le bateau à moteur le plus rapide du monde.\n<size=16>Vitesse augmentée de 20%</size>";
			shipExplanationText[14].text = "Un navire partant pour le légendaire poisson coelacanthe.\n<size=18>Toucher les dégâts + 10</size>";
			shipInventoryExplanationText[14].text = "Un navire partant pour le légendaire poisson coelacanthe.\n<size=16>Toucher les dégâts + 10</size>";
			shipExplanationText[15].text = "Avec cela vous déjà gagnant. La pêche est juste un passe-temps.\n<size=18>Quantité de guérison+1</size>";
			shipInventoryExplanationText[15].text = "Avec cela vous déjà gagnant. La pêche est juste un passe-temps.\n<size=16>Quantité de guérison+1</size>";
			// French trait texts keep the same index order and the same newline-joined
			// combinations as the Korean list.
			harpoonInventoryExplanationText[0].text = "Aucune caractéristique";
			harpoonInventoryExplanationText[1].text = "-Il pénètre dans le poisson";
			harpoonInventoryExplanationText[2].text = "-Peut attraper du poisson quand vous tirez";
			harpoonInventoryExplanationText[3].text = "Aucune caractéristique";
			harpoonInventoryExplanationText[4].text = "Aucune caractéristique";
			harpoonInventoryExplanationText[5].text = "-Il pénètre dans le poisson";
			harpoonInventoryExplanationText[6].text = "-Affiche la ligne de vue";
			harpoonInventoryExplanationText[7].text = "-Il pénètre dans le poisson\n-Peut attraper du poisson quand vous tirez";
			harpoonInventoryExplanationText[8].text = "-Il peut détruire les roches";
			harpoonInventoryExplanationText[9].text = "Aucune caractéristique";
			harpoonInventoryExplanationText[10].text = "-Il pénètre dans le poisson";
			harpoonInventoryExplanationText[11].text = "-Il pénètre dans le poisson";
			harpoonInventoryExplanationText[12].text = "-Non perturbé par les algues";
			harpoonInventoryExplanationText[13].text = "-Il pénètre dans le poisson\n-Peut attraper du poisson quand vous tirez";
			harpoonInventoryExplanationText[14].text = "-Il peut détruire les roches";
			harpoonInventoryExplanationText[15].text = "-Affiche la ligne de vue";
			harpoonInventoryExplanationText[16].text = "-Il peut détruire les roches";
			harpoonInventoryExplanationText[17].text = "-Il pénètre dans le poisson";
			harpoonInventoryExplanationText[18].text = "-Il peut détruire les roches\n-Non perturbé par les algues";
			harpoonInventoryExplanationText[19].text = "-Il pénètre dans le poisson\n-Il peut détruire les roches";
			harpoonInventoryExplanationText[20].text = "-Il pénètre dans le poisson\n-Peut attraper du poisson quand vous tirez";
			harpoonInventoryExplanationText[21].text = "-Il pénètre dans le poisson\n-Peut attraper du poisson quand vous tirez\n-Non perturbé par les algues\n-Affiche la ligne de vue";

			// The French shop consumption label is the full phrase, while the inventory one is the
			// single word. In the other branches, both arrays get one identical label.
			for (int i = 0; i < shopShipHpText.Length; i++)
			{
				if (shopShipHpText[i] != null)
				{
					shopShipHpText[i].text = "Vitalité";
				}
				if (shopShipSpeedText[i] != null)
				{
					shopShipSpeedText[i].text = "La vitesse";
				}
				if (shopShipConsumeText[i] != null)
				{
					shopShipConsumeText[i].text = "Consommation de vie";
				}
				if (inventoryShipHpText[i] != null)
				{
					inventoryShipHpText[i].text = "Vitalité";
				}
				if (inventoryShipSpeedText[i] != null)
				{
					inventoryShipSpeedText[i].text = "La vitesse";
				}
				if (inventoryShipConsumeText[i] != null)
				{
					inventoryShipConsumeText[i].text = "Consommation";
				}
			}
			// The French harpoon stat labels use the same null-checked loop, bounded by the
			// collider array.
			for (int i = 0; i < inventoryHarpoonColliderText.Length; i++)
			{
				if (inventoryHarpoonColliderText[i] != null)
				{
					inventoryHarpoonColliderText[i].text = "Harpoon Précision";
				}
				if (inventoryHarpoonRotateText[i] != null)
				{
					inventoryHarpoonRotateText[i].text = "Rotation La vitesse";
				}
				if (inventoryHarpoonSpeedText[i] != null)
				{
					inventoryHarpoonSpeedText[i].text = "lancement La vitesse";
				}
			}
		}
		else if (Application.systemLanguage == SystemLanguage.Spanish)
		{
			// Spanish ship titles, again indices 1 to 15.
			shipTitleText[1].text = "Barco de vela";
			shipTitleText[2].text = "Barco de papel";
			shipTitleText[3].text = "Barca";
			shipTitleText[4].text = "Barca pato";
			shipTitleText[5].text = "Góndola";
			shipTitleText[6].text = "Velero";
			shipTitleText[7].text = "Barco";
			shipTitleText[8].text = "Barca cisne";
			shipTitleText[9].text = "Barco de pasajeros";
			shipTitleText[10].text = "Petrolero";
			shipTitleText[11].text = "Ballenero";
			shipTitleText[12].text = "Barco flamenco";
			shipTitleText[13].text = "Yate";
			shipTitleText[14].text = "Barco pirata";
			shipTitleText[15].text = "Crucero";
			// Spanish descriptions keep the same indices and size tags, so the shop and inventory
			// copies differ only in tag size.
			shipInventoryExplanationText[0].text = "Barca básica, hecha de madera. No llegará muy lejos.";
			shipExplanationText[1].text = "Una barca con vela. Sirve para navegar tranquilamente.";
			shipInventoryExplanationText[1].text = "Una barca con vela. Sirve para navegar tranquilamente.";
			shipExplanationText[2].text = "Un barco hecho de papel. Seguramente se hunda. ¿Podrá volver a puerto siquiera?\n<size=18>El precio del pescado se incrementa un 30 % al equiparse.</size>";
			shipInventoryExplanationText[2].text = "Un barco hecho de papel. Seguramente se hunda. ¿Podrá volver a puerto siquiera?\n<size=16>El precio del pescado se incrementa un 30 % al equiparse.</size>";
			shipExplanationText[3].text = "Un barco que solo serviría para cruzar un arroyo. No está muy claro que vaya a llegar lejos.";
			shipInventoryExplanationText[3].text = "Un barco que solo serviría para cruzar un arroyo. No está muy claro que vaya a llegar lejos.";
			shipExplanationText[4].text = "Pedaleemos rápidamente. un chaleco salvavidas es esencial.\n<size=18>La aparición de cajas de arpones se incrementa un 20 % al equiparse.</size>";
			shipInventoryExplanationText[4].text = "Pedaleemos rápidamente. un chaleco salvavidas es esencial.\n<size=16>La aparición de cajas de arpones se incrementa un 20 % al equiparse.</size>";
			shipExplanationText[5].text = "Con este barco te darán calambres en el brazo. No llega lejos por si solo.";
			shipInventoryExplanationText[5].text = "Con este barco te darán calambres en el brazo. No llega lejos por si solo.";
			shipExplanationText[6].text = "Potenciado por la fuerza del viento gracias a sus numerosas velas. ¿Y si no hay viento?";
			shipInventoryExplanationText[6].text = "Potenciado por la fuerza del viento gracias a sus numerosas velas. ¿Y si no hay viento?";
			shipExplanationText[7].text = "Un barco normal y corriente. Creo que si lo compro podría llegar algo más lejos.";
			shipInventoryExplanationText[7].text = "Un barco normal y corriente. Creo que si lo compro podría llegar algo más lejos.";
			shipExplanationText[8].text = "Dile adiós a la barca pato barata. Aquí está la barca cisne, solo para ricos.\n<size=18>Incrementa un 50 % el precio de venta de los peces al ser equipado.</size>";
			shipInventoryExplanationText[8].text = "Dile adiós a la barca pato barata. Aquí está la barca cisne, solo para ricos.\n<size=16>Incrementa un 50 % el precio de venta de los peces al ser equipado.</size>";
			shipExplanationText[9].text = "El típico barco en el que irías en una excursión escolar. Ten cuidado con los mareos.";
			shipInventoryExplanationText[9].text = "El típico barco en el que irías en una excursión escolar. Ten cuidado con los mareos.";
			shipExplanationText[10].text = "Un barco para transportar petróleo. No es muy bueno para pescar, pero llega lejos.";
			shipInventoryExplanationText[10].text = "Un barco para transportar petróleo. No es muy bueno para pescar, pero llega lejos.";
			shipExplanationText[11].text = "Si quieres cazar ballenas deberías llevar un barco como este.";
			shipInventoryExplanationText[11].text = "Si quieres cazar ballenas deberías llevar un barco como este.";
			shipExplanationText[12].text = "Barco para los mandamases, incluso por encima de los ricos.\n<size=18>Incrementa un 40 % la aparición de cajas de arpones al ser equipado.</size>";
			shipInventoryExplanationText[12].text = "Barco para los mandamases, incluso por encima de los ricos.\n<size=16>Incrementa un 40 % la aparición de cajas de arpones al ser equipado.</size>";
			shipExplanationText[13].text = "El barco a motor más rápido del mundo. Si lo manejas bien puedes viajar hasta el fin de los mares con él.\n<size=18>Velocidad aumentada en un 20%</size>";
			shipInventoryExplanationText[13].text = "El barco a motor más rápido del mundo. Si lo manejas bien puedes viajar hasta el fin de los mares con él.\n<size=16>Velocidad aumentada en un 20%</size>";
			shipExplanationText[14].text = "Un barco destinado al pez legendario celacanto.\n<size=18>Daño por contacto +10 si está equipado</size>";
			shipInventoryExplanationText[14].text = "Un barco destinado al pez legendario celacanto.\n<size=16>Daño por contacto +10 si está equipado</size>";
			shipExplanationText[15].text = "Con esto ya eres todo un ganador. Para ti pescar no es más que un hobby.\n<size=18>Vida +1 si está equipado</size>";
			shipInventoryExplanationText[15].text = "Con esto ya eres todo un ganador. Para ti pescar no es más que un hobby.\n<size=16>Vida +1 si está equipado</size>";
			// Spanish trait texts follow the same index order and trait combinations as the other
			// branches.
			harpoonInventoryExplanationText[0].text = "Nada especial";
			harpoonInventoryExplanationText[1].text = "-Atraviesa al pez";
			harpoonInventoryExplanationText[2].text = "-Atrapa al pez cuando tiras";
			harpoonInventoryExplanationText[3].text = "Nada especial";
			harpoonInventoryExplanationText[4].text = "Nada especial";
			harpoonInventoryExplanationText[5].text = "-Atraviesa al pez";
			harpoonInventoryExplanationText[6].text = "-Línea de alcance incorporada";
			harpoonInventoryExplanationText[7].text = "-Atraviesa al pez\n-Atrapa al pez cuando tiras";
			harpoonInventoryExplanationText[8].text = "-Acaba con las rocas";
			harpoonInventoryExplanationText[9].text = "Nada especial";
			harpoonInventoryExplanationText[10].text = "-Atraviesa al pez";
			harpoonInventoryExplanationText[11].text = "-Atraviesa al pez";
			harpoonInventoryExplanationText[12].text = "-No le afectan las algas";
			harpoonInventoryExplanationText[13].text = "-Atraviesa al pez\n-Atrapa al pez cuando tiras";
			harpoonInventoryExplanationText[14].text = "-Acaba con las rocas";
			harpoonInventoryExplanationText[15].text = "-Línea de alcance incorporada";
			harpoonInventoryExplanationText[16].text = "-Acaba con las rocas";
			harpoonInventoryExplanationText[17].text = "-Atraviesa al pez";
			harpoonInventoryExplanationText[18].text = "-Acaba con las rocas\n-No le afectan las algas";
			harpoonInventoryExplanationText[19].text = "-Atraviesa al pez\n-Acaba con las rocas";
			harpoonInventoryExplanationText[20].text = "-Atraviesa al pez\n-Atrapa al pez cuando tiras";
			harpoonInventoryExplanationText[21].text = "-Atraviesa al pez\n-Atrapa al pez cuando tiras\n-No le afectan las algas\n-Línea de alcance incorporada";

			// The Spanish stat loop gives the shop and inventory arrays identical labels for
			// health, speed and wear.
			for (int i = 0; i < shopShipHpText.Length; i++)
			{
				if (shopShipHpText[i] != null)
				{
					shopShipHpText[i].text = "Vida";
				}
				if (shopShipSpeedText[i] != null)
				{
					shopShipSpeedText[i].text = "Velocidad";
				}
				if (shopShipConsumeText[i] != null)
				{
					shopShipConsumeText[i].text = "Desgaste";
				}
				if (inventoryShipHpText[i] != null)
				{
					inventoryShipHpText[i].text = "Vida";
				}
				if (inventoryShipSpeedText[i] != null)
				{
					inventoryShipSpeedText[i].text = "Velocidad";
				}
				if (inventoryShipConsumeText[i] != null)
				{
					inventoryShipConsumeText[i].text = "Desgaste";
				}
			}
			// Spanish harpoon stat labels, with the same array-length precondition as the Korean
			// loop.
			for (int i = 0; i < inventoryHarpoonColliderText.Length; i++)
			{
				if (inventoryHarpoonColliderText[i] != null)
				{
					inventoryHarpoonColliderText[i].text = "Precisión del arpón";
				}
				if (inventoryHarpoonRotateText[i] != null)
				{
					inventoryHarpoonRotateText[i].text = "Rotación Velocidad";
				}
				if (inventoryHarpoonSpeedText[i] != null)
				{
					inventoryHarpoonSpeedText[i].text = "Lanzamiento Velocidad";
				}
			}
		}
		else
		{
			// English fallback titles, used for every language not tested above.
			shipTitleText[1].text = "Sailboat";
			shipTitleText[2].text = "Paperboat";
			shipTitleText[3].text = "Ferry boat";
			shipTitleText[4].text = "Duck boat";
			shipTitleText[5].text = "Canoe";
			shipTitleText[6].text = "Sailing ship";
			shipTitleText[7].text = "Ship";
			shipTitleText[8].text = "Swan boat";
			shipTitleText[9].text = "Passenger ship";
			shipTitleText[10].text = "Oil tanker";
			shipTitleText[11].text = "fishing vessel";
			shipTitleText[12].text = "Crane ship";
			shipTitleText[13].text = "Clifford";
			shipTitleText[14].text = "Pirate ship";
			shipTitleText[15].text = "Cruise";


			// English descriptions keep the scheme: index 0 for the inventory only, then shop
			// lines at size 18 and inventory lines at size 16.
			shipInventoryExplanationText[0].text = "The basic boat made of wood. Can't go far.";
			shipExplanationText[1].text = "A boat with a sail added. Appropriate for a light sailing.";
			shipInventoryExplanationText[1].text = "A boat with a sail added. Appropriate for a light sailing.";
			shipExplanationText[2].text = "Ship made of paper. Likely to sink. Can it return safely?\n<size=18>Fish price increased by 30% if equipped</size>";
			shipInventoryExplanationText[2].text = "Ship made of paper. Likely to sink. Can it return safely?\n<size=16>Fish price increased by 30% if equipped</size>";
			shipExplanationText[3].text = "A ship just enough to cross a stream. Can it go far?";
			shipInventoryExplanationText[3].text = "A ship just enough to cross a stream. Can it go far?";
			shipExplanationText[4].text = "Let's stamp our feet fast. Life jacket is essential.\n<size=18>harpoon box drop rate increased by 20% if equipped</size>";
			shipInventoryExplanationText[4].text = "Let's stamp our feet fast. Life jacket is essential.\n<size=16>harpoon box drop rate increased by 20% if equipped</size>";
			shipExplanationText[5].text = "You will have a cramp on your arm if you get on it. Can't go far by oneself.";
			shipInventoryExplanationText[5].text = "You will have a cramp on your arm if you get on it. Can't go far by oneself.";
			shipExplanationText[6].text = "Moves by windpower by installing many sails. What if there is no wind?";
			shipInventoryExplanationText[6].text = "Moves by windpower by installing many sails. What if there is no wind?";
			shipExplanationText[7].text = "A normal ship.\nI think I can go further if I buy this.";
			shipInventoryExplanationText[7].text = "A normal ship.\nI think I can go further if I buy this.";
			shipExplanationText[8].text = "Say good bye to cheap duck boat. Here is the swan boat for the riches.\n<size=18>Fish price increased by 50% if equipped</size>";
			shipInventoryExplanationText[8].text = "Say good bye to cheap duck boat. Here is the swan boat for the riches.\n<size=16>Fish price increased by 50% if equipped</size>";
			shipExplanationText[9].text = "The boat that you can ride for school excursions. Must watch out for sea-sickness.";
			shipInventoryExplanationText[9].text = "The boat that you can ride for school excursions. Must watch out for sea-sickness.";
			shipExplanationText[10].text = "Ship to transport oil. It is not a good fishing boat but can go far.";
			shipInventoryExplanationText[10].text = "Ship to transport oil. It is not a good fishing boat but can go far.";
			shipExplanationText[11].text = "You should ride a ship like this if you wish to catch a whale.";
			shipInventoryExplanationText[11].text = "You should ride a ship like this if you wish to catch a whale.";
			shipExplanationText[12].text = "Boat for the big shots even beyond the riches.\n<size=18>harpoon box drop rate increased by 40% if equipped</size>";
			shipInventoryExplanationText[12].text = "Boat for the big shots even beyond the riches.\n<size=16>harpoon box drop rate increased by 40% if equipped</size>";
			shipExplanationText[13].text = "The fastest motor boat in the world. If you can handle it well, you can check the end of the sea.\n<size=18>Speed increased by 20%</size>";
			shipInventoryExplanationText[13].text = "The fastest motor boat in the world. If you can handle it well, you can check the end of the sea.\n<size=16>Speed increased by 20%</size>";
			shipExplanationText[14].text = "A ship leaving for the legendary fish coelacanth.\n<size=18>Touch damage+10 if equipped</size>";
			shipInventoryExplanationText[14].text = "A ship leaving for the legendary fish coelacanth.\n<size=16>Touch damage+10 if equipped</size>";
			shipExplanationText[15].text = "With this you already winner. Fishing is just a hobby.\n<size=18>Amount of Healing+1 if equipped</size>"; //물고기가 회복시키는 생명력
			shipInventoryExplanationText[15].text = "With this you already winner. Fishing is just a hobby.\n<size=16>Amount of Healing+1 if equipped</size>";

			//작살 인벤토리 설명
			harpoonInventoryExplanationText[0].text = "No feature";
			// English trait texts match the other branches index for index, including the
			// four-line entry at 21.
			harpoonInventoryExplanationText[1].text = "-It penetrates the fish";
			harpoonInventoryExplanationText[2].text = "-Can catch fish when you pull";
			harpoonInventoryExplanationText[3].text = "No feature";
			harpoonInventoryExplanationText[4].text = "No feature";
			harpoonInventoryExplanationText[5].text = "-It penetrates the fish";
			harpoonInventoryExplanationText[6].text = "-Shows line of sight";
			harpoonInventoryExplanationText[7].text = "-It penetrates the fish\n-Can catch fish when you pull";
			harpoonInventoryExplanationText[8].text = "-It can destroy rocks";
			harpoonInventoryExplanationText[9].text = "No feature";           //이하 2차 등급
			harpoonInventoryExplanationText[10].text = "-It penetrates the fish";
			harpoonInventoryExplanationText[11].text = "-It penetrates the fish";
			harpoonInventoryExplanationText[12].text = "-Not disturbed by seaweed";
			harpoonInventoryExplanationText[13].text = "-It penetrates the fish\n-Can catch fish when you pull";
			harpoonInventoryExplanationText[14].text = "-It can destroy rocks";
			harpoonInventoryExplanationText[15].text = "-Shows line of sight";
			harpoonInventoryExplanationText[16].text = "-It can destroy rocks";
			harpoonInventoryExplanationText[17].text = "-It penetrates the fish";
			harpoonInventoryExplanationText[18].text = "-It can destroy rocks\n-Not disturbed by seaweed";
			harpoonInventoryExplanationText[19].text = "-It penetrates the fish\n-It can destroy rocks";
			harpoonInventoryExplanationText[20].text = "-It penetrates the fish\n-Can catch fish when you pull";
			harpoonInventoryExplanationText[21].text = "-It penetrates the fish\n-Can catch fish when you pull\n-Not disturbed by seaweed\n-Shows line of sight";

			// The English fallback stat loop. It shares the index across six arrays and skips null
			// slots.
			for (int i = 0; i < shopShipHpText.Length; i++)
			{
				if (shopShipHpText[i] != null)
				{
					shopShipHpText[i].text = "Vitality";
				}
				if (shopShipSpeedText[i] != null)
				{
					shopShipSpeedText[i].text = "Speed";
				}
				if (shopShipConsumeText[i] != null)
				{
					shopShipConsumeText[i].text = "Life Comsumption";
				}
				if (inventoryShipHpText[i] != null)
				{
					inventoryShipHpText[i].text = "Vitality";
				}
				if (inventoryShipSpeedText[i] != null)
				{
					inventoryShipSpeedText[i].text = "Speed";
				}
				if (inventoryShipConsumeText[i] != null)
				{
					inventoryShipConsumeText[i].text = "Life Comsumption";
				}
			}
			// The English harpoon stat labels are written last, so any exception earlier in Start
			// leaves them at their scene text.
			for (int i = 0; i < inventoryHarpoonColliderText.Length; i++)
			{
				if (inventoryHarpoonColliderText[i] != null)
				{
					inventoryHarpoonColliderText[i].text = "Harpoon Accuracy";
				}
				if (inventoryHarpoonRotateText[i] != null)
				{
					inventoryHarpoonRotateText[i].text = "Rotation Speed";
				}
				if (inventoryHarpoonSpeedText[i] != null)
				{
					inventoryHarpoonSpeedText[i].text = "Launch Speed";
				}
			}
		}
	}
}
