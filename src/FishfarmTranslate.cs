/*
 * Localizes four labels in the fish farm scene: the prompt to spend gems to re-enable the fever
 * button, its yes and no buttons, and the fish selection message. When the scene starts, each Text
 * gets a Korean, French or Spanish string based on the device language, and every other language
 * falls back to English.
 */
using UnityEngine;
using UnityEngine.UI;

public class FishfarmTranslate : MonoBehaviour        //피쉬팜씬 번역
{
    public Text reactiveFeverButtonText;        //피버보석비활성화
    public Text yesFeverText;        //피버보석비활성화예
    public Text noFeverText;        //피버보석비활성화아니오
    public Text selectFishText;        //피버셀렉트피시

    /// <summary>
    /// Runs once when the component starts, so all four Text fields must be assigned in the
    /// inspector or the first assignment throws a NullReferenceException.
    /// </summary>
    void Start()
    {
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            reactiveFeverButtonText.text = "보석 3개를 사용하여 버튼을 활성화 하시겠습니까?";
            yesFeverText.text = "네";
            noFeverText.text = "아니오";
            // The \n splits the message into two lines inside the Text component.
            selectFishText.text = "항해에 함께할 물고기를 선택해주세요\n특별한 효과를 부여해줍니다";
        }
        else if (Application.systemLanguage == SystemLanguage.French)
        {
            reactiveFeverButtonText.text = "Utiliserez-vous 3 gemmes pour activer le bouton?";
            yesFeverText.text = "Yes";
            noFeverText.text = "No";
            selectFishText.text = "Choisissez un poisson pour vous accompagner dans le voyage,\nil donne des attributs spéciaux!";
        }
        else if (Application.systemLanguage == SystemLanguage.Spanish)
        {
            reactiveFeverButtonText.text = "¿Quieres usar tres gemas para activar el botón??";
            yesFeverText.text = "Sí";
            noFeverText.text = "No";
            selectFishText.text = "Elije un pez para que te acompañe en tus viajes,\n¡conseguirás habilidades especiales!";
        }
        else
        {
            reactiveFeverButtonText.text = "Will you use 3 gems to activate the button?";
            yesFeverText.text = "Yes";
            noFeverText.text = "No";
            selectFishText.text = "Choose a fish to accompany you on the journey,\nit gives special attributes!";
        }
    }
}
