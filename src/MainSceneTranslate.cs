/*
 * Localizes twelve labels in the main scene: the review request and its yes/no buttons, the gem
 * reward notice, the result box headings, the sell button, the fish shop header and the
 * owned-harpoon label. The text is chosen once when the scene starts, using the same Korean,
 * French, Spanish and English-fallback branches as the fish farm scene. Each branch sets all
 * twelve fields, so every label is filled whatever the language.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainSceneTranslate : MonoBehaviour
{
    public Text reviewExplanationText;          //별점기재유도
    public Text yesReviewText;          //리뷰예
    public Text noReviewText;          //리뷰아니오
    public Text reviewAchieveGemText;          //젬획득
    public Text confirmReviewAchieveText;          //젬획득확인
    public Text resultFishText;            //리절트박스피쉬
    public Text resultBoxText;          //리절트박스상자
    public Text resultRankText;          //리절트박스랭크
    public Text resultConfirmText;          //리절트박스확인
    public Text sellButtonText;            //판매버튼
    public Text fishShopTopText;            //피쉬샵탑부분텍스트
    public Text alreadyPossessHarpoonText;            //작살인벤텍스트

    /// <summary>
    /// Application.systemLanguage is read only here, so a change to the device language while the
    /// scene is open has no effect until Start runs again. Every public Text field must be assigned
    /// in the inspector.
    /// </summary>
    void Start()
    {
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            reviewExplanationText.text = "게임을 재미있게 플레이 하셨다면\n리뷰를 남겨주세요!";
            yesReviewText.text = "네";
            noReviewText.text = "아니오";
            // The gem count appears only in this text and in the matching strings in the other
            // branches; no code here links it to a reward value.
            reviewAchieveGemText.text = "보석 5개를 성공적으로 획득했습니다!\n축하합니다";
            confirmReviewAchieveText.text = "확인";
            resultFishText.text = "잡은 물고기";
            resultBoxText.text = "획득한 상자";
            resultRankText.text = "랭크 등록";
            resultConfirmText.text = "확인";
            sellButtonText.text = "판매";
            // The size tags render as two lines of different sizes, 32 for the heading and 25 for
            // the body, but only when rich text is enabled on this Text component; otherwise the
            // tags show as literal characters.
            fishShopTopText.text = "<size=32>획득한 물고기</size>\n" + "<size=25>양식장에 저장할 물고기를 선택하세요. 저장하지 않는 물고기는 판매하고 골드를 얻습니다</size>";
            alreadyPossessHarpoonText.text = "이미 보유한 작살";
        }
        else if (Application.systemLanguage == SystemLanguage.French)
        {
            reviewExplanationText.text = "Si vous avez du plaisir à jouer au jeu, merci de nous noter!";
            yesReviewText.text = "Yes";
            noReviewText.text = "No";
            reviewAchieveGemText.text = "gagné avec succès 5 gemmes!\nToutes nos félicitations!";
            confirmReviewAchieveText.text = "OK";
            resultFishText.text = "Poisson pris";
            resultBoxText.text = "Obtention de la boîte";
            resultRankText.text = "Rang";
            resultConfirmText.text = "OK";
            sellButtonText.text = "Vendre";
            fishShopTopText.text = "<size=32>Obtenu Poisson</size>\n" + "<size=25>Choisissez un poisson pour économiser sur la ferme piscicole. Les poissons qui ne sont pas sauvés sont vendus pour gagner de l'or immédiatement.</size>";
            alreadyPossessHarpoonText.text = "Un harpon que vous avez déjà";
        }
        else if (Application.systemLanguage == SystemLanguage.Spanish)
        {
            reviewExplanationText.text = "¡Si el juego te gusta, danos tu opinión";
            yesReviewText.text = "Sí";
            noReviewText.text = "No";
            reviewAchieveGemText.text = "¡Has ganado cinco gemas!\n¡Felicidades!";
            confirmReviewAchieveText.text = "OK";
            resultFishText.text = "Peces capturados";
            resultBoxText.text = "Cajas obtenidas";
            resultRankText.text = "Clasificación";
            resultConfirmText.text = "OK";
            sellButtonText.text = "Vender";
            fishShopTopText.text = "<size=32>Peces obtenidos</size>\n" + "<size=25>Elige un pez para la piscifactoría. Los que no se guardan se venden para conseguir monedas automáticamente.</size>";
            alreadyPossessHarpoonText.text = "Un arpón que ya tienes";
        }
        else
        {
            reviewExplanationText.text = "If you have fun playing the game, please rate us!";
            yesReviewText.text = "Yes";
            noReviewText.text = "No";
            reviewAchieveGemText.text = "successfully gained five gems!\nCongratulations!";
            confirmReviewAchieveText.text = "OK";
            resultFishText.text = "Caught Fish";
            resultBoxText.text = "Obtained Box";
            resultRankText.text = "Rank";
            resultConfirmText.text = "OK";
            sellButtonText.text = "Sell";
            fishShopTopText.text = "<size=32>Obtained Fish</size>\n" + "<size=25>Choose a fish to save on the fish farm. Fishes that are not saved gets sold to earn gold immediately.</size>";
            alreadyPossessHarpoonText.text = "A harpoon you already have";
        }
    }
}
