/*
 * Offers a one-time reward of 20 gems for having another app installed. PlayerPrefs "FartGem"
 * holds 0 until the reward is claimed and 1 after, and a missing key counts as 0. The button shows
 * only while the reward is unclaimed. Clicking it grants the gems if the app is found, and opens
 * its store page otherwise.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public class DraretraAdsButtonController : MonoBehaviour
{
    public GameObject draretraButton;
    public Text stellarText, gemAmountText;
    private int isInstall;

    private void Start()
    {
        if (PlayerPrefs.HasKey("FartGem"))
        {
            isInstall = PlayerPrefs.GetInt("FartGem");
        }

        if (isInstall == 0)
        {
            gemAmountText.text = "+20";
            // A Korean system language gets Korean text; every other language gets English.
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                stellarText.text = "방귀라는것이 폭발한다!";
            }
            else
            {
                stellarText.text = "FART EXPLODED!";
            }

            draretraButton.SetActive(true);
        }
        else
        {
            draretraButton.SetActive(false);
        }
    }


    public void ClickDraretraButton()
    {
        if (IsAppInstalled("com.Quatavia.FartUp") && isInstall == 0)
        {
            SoundManager.Instance.GetGoldSound();
            DataManager.Instance.currentDiamond += 20;
            if (GameObject.Find("GameManager") != null)
            {
                // Refreshes the shown gold and gem counts, but only when a GameManager is in the
                // scene.
                GameObject.Find("GameManager").SendMessage("ResetGoldAndGem");
            }
            // Saved to PlayerPrefs, so the reward stays claimed in later sessions.
            PlayerPrefs.SetInt("FartGem", 1);
            isInstall = 1;
            draretraButton.SetActive(false);

        }
        else
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.Quatavia.FartUp");
        }
    }


    public bool IsAppInstalled(string bundleID)
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject packageManager = currentActivity.Call<AndroidJavaObject>("getPackageManager");
        Debug.Log(" ********LaunchOtherApp ");
        AndroidJavaObject launchIntent = null;
        try
        {
            // Android's getLaunchIntentForPackage returns null when the package has no launchable
            // activity. An exception is logged and also read as not installed.
            launchIntent = packageManager.Call<AndroidJavaObject>("getLaunchIntentForPackage", bundleID);
        }
        catch (Exception ex)
        {
            Debug.Log("exception" + ex.Message);
        }

        if (launchIntent == null)
            return false;
        return true;
    }
}
