/*
 * Copies DataManager's gold and gem counts into the two labels each time ResetGold is called;
 * DataManager.Instance must already be set.
 */
using UnityEngine;
using UnityEngine.UI;

public class FishFarmManager : MonoBehaviour
{
    public Text goldText, gemText;

    public void ResetGold()
    {
        goldText.text = DataManager.Instance.currentGold.ToString();
        gemText.text = DataManager.Instance.currentDiamond.ToString();
    }
}
