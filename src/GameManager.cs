using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    public static bool booster;
    public static int shipBonusDamage;
    public static float shipSpeed;

    public int fuelTextValue;
    // What the caught fish that are not kept on the farm sell for.
    public int sellGold;
    public Text fuelText, fuelValueText, goldText, gemText;

    public void ResetFuel()
    {
        fuelText.text = DataManager.Instance.currentFuel.ToString();
        fuelValueText.text = fuelTextValue.ToString();
    }

    public void ResetGoldAndGem()
    {
        goldText.text = DataManager.Instance.currentGold.ToString();
        gemText.text = DataManager.Instance.currentDiamond.ToString();
    }

    public void FarmFishButtonClick(int num)
    {
        DataManager.Instance.farmFishList.Add(num);
    }

    // The sale ad was watched to the end: the catch sells for twice its gold.
    public void SuccessSellFishByAd()
    {
        DataManager.Instance.currentGold += sellGold * 2;
        sellGold = 0;
        ResetGoldAndGem();
    }
}
