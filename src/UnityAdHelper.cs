/*
 * Drives the rewarded-video dialogs through the Unity Ads API. Start fills the dialog text for
 * Korean, French or Spanish system languages, and English for any other. The two Show methods play
 * the "rewardedVideo" placement if it is ready, or open the error dialog otherwise. They differ
 * only in their result callback: the gem callback grants 3 gems and starts a 120-second cooldown,
 * and the other tells GameManager to finish an ad-boosted fish sale. Skipped or failed videos are
 * only logged and give nothing.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnityAdHelper : MonoBehaviour
{
    public GameObject adErrorDialog,
        adSuccessDialog,
        confirmWatchAd;
    public Text reallyWatchAdsText, yesWatchText,
        noWatchText, getGemByAdText,
        confirmGemByAdText, failWatchText, confirmFailWatchText;

    private void Start()
    {
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            reallyWatchAdsText.text = "광고를 보시면 무료로 보석 3개를 획득할 수 있습니다. 시청하시겠습니까?";

            yesWatchText.text = "네";
            noWatchText.text = "아니오";
            getGemByAdText.text = "보석 3개를 성공적으로 획득했습니다!\n축하합니다";
            confirmGemByAdText.text = "확인";
            failWatchText.text = "하루에 너무 많은 영상을 시청했거나, 에러로 인해 영상이 실행되지 않았습니다.\n시간이 지난 후 다시 시도해보시길 바랍니다.";
            confirmFailWatchText.text = "확인";
        }
        else if (Application.systemLanguage == SystemLanguage.French)
        {
            reallyWatchAdsText.text = "Vous pouvez gagner 3 gemmes gratuites si vous regardez la publicité.\nVoulez-vous le regarder?";
            yesWatchText.text = "Yes";
            noWatchText.text = "No";
            getGemByAdText.text = "Félicitations\nvous avez gagné avec succès 3 gemmes!!";
            confirmGemByAdText.text = "OK";
            failWatchText.text = "Vous avez regardé trop de publicités un jour ou n'est pas jouable en raison d'une erreur.\nRéessayez après un certain temps.";
            confirmFailWatchText.text = "OK";
        }
        else if (Application.systemLanguage == SystemLanguage.Spanish)
        {
            reallyWatchAdsText.text = "Puedes ganar 3 gemas gratis si ves este anuncio. ¿Ver vídeo?";
            yesWatchText.text = "Sí";
            noWatchText.text = "No";
            getGemByAdText.text = "¡Enhorabuena,\nhas ganado 3 gemas!";
            confirmGemByAdText.text = "OK";
            failWatchText.text = "O ya has visto muchos anuncios o se ha producido un error. Reinténtalo más tarde.";
            confirmFailWatchText.text = "OK";
        }
        else
        {
            reallyWatchAdsText.text = "You can earn 3 free gems if you watch the advertisement. Will you watch it?";

            yesWatchText.text = "Yes";
            noWatchText.text = "No";
            getGemByAdText.text = "Congratulations\nyou have successfully earned 3 gems!";
            confirmGemByAdText.text = "OK";
            failWatchText.text = "You have watched too many advertisement on a day or is not playable due to an error. Try again after some time has passed.";
            confirmFailWatchText.text = "OK";
        }

    }

    public void OpenConfirmWatchDialog()
    {
        SoundManager.Instance.ClickSound();
        confirmWatchAd.SetActive(true);
    }

    public void CloseConfirmWatchDialog()
    {
        SoundManager.Instance.ClickSound();
        confirmWatchAd.SetActive(false);
    }

    public void ShowRewardedGemAd()
    {
        // Readiness is checked first; if the placement is not ready, the error dialog opens and no
        // callback runs.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowGemResult };
            Advertisement.Show("rewardedVideo", options);
        }
        else
        {
            adErrorDialog.SetActive(true);
        }
    }

    public void ShowRewardedMultipleAd()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowMultiResult };
            Advertisement.Show("rewardedVideo", options);
        }
        else
        {
            adErrorDialog.SetActive(true);
        }
    }

    /// <summary>
    /// Static and without a callback, this plays the default placement and ignores the result.
    /// </summary>
    public static void ShowAd()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }

    private void HandleShowGemResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                UnityEngine.Debug.Log("The ad was successfully shown.");
                confirmWatchAd.SetActive(false);
                // Only a finished view closes the confirm dialog and opens the success dialog.
                adSuccessDialog.SetActive(true);

                SoundManager.Instance.GetGoldSound();
                DataManager.Instance.currentDiamond += 3;
                // 120 seconds, which the countdown shows as "2:00".
                DataManager.Instance.movieRestTime = 120;

                // Both calls go by name to the object named MovieImage. Saving the time before
                // SetMovieTimer means an AdsTimer there measures almost no elapsed time and keeps
                // the full 120 s.
                GameObject.Find("MovieImage").SendMessage("SaveTimeData");
                GameObject.Find("MovieImage").SendMessage("SetMovieTimer");

                // GameManager is tried first; in a scene without it, FishFarmManager refreshes the
                // gold instead.
                if (GameObject.Find("GameManager") != null)
                {
                    GameObject.Find("GameManager").SendMessage("ResetGoldAndGem");
                }
                else if (GameObject.Find("FishFarmManager") != null)
                {
                    GameObject.Find("FishFarmManager").SendMessage("ResetGold");
                }

                break;
            // A skipped view ends here, with no reward and no dialog change.
            case ShowResult.Skipped:
                UnityEngine.Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                UnityEngine.Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    private void HandleShowMultiResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                UnityEngine.Debug.Log("The ad was successfully shown.");
                // Sent by name to GameManager, which completes the sale.
                GameObject.Find("GameManager").SendMessage("SuccessSellFishByAd");
                break;
            case ShowResult.Skipped:
                UnityEngine.Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                UnityEngine.Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    public void CloseErrorDialog()
    {
        SoundManager.Instance.ClickSound();
        adErrorDialog.SetActive(false);
    }

    public void CloseGetGemDialog()
    {
        SoundManager.Instance.ClickSound();
        adSuccessDialog.SetActive(false);
    }
}
