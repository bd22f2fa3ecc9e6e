/*
 * Passes the clicked slot number to GameManager.FarmFishButtonClick, then removes this slot
 * object.
 */
using UnityEngine;
using UnityEngine.UI;

public class FishFarmSlotController : MonoBehaviour
{
    public void Clicked(int num)
    {
        GameObject.Find("GameManager").GetComponent<GameManager>().FarmFishButtonClick(num);
        Destroy(gameObject);
    }
}
