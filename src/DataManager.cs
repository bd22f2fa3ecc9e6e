/*
 * Holds the player's resources and progress in public fields that other scripts read and change
 * through the static Instance, which each DataManager sets in Awake.
 */
using System.Collections.Generic;
using UnityEngine;

public class DataManager : MonoBehaviour
{
    public static DataManager Instance;

    public int movieRestTime;
    public bool attackFishTutorialEnd;
    public int currentFuel;
    public int tapDamage;
    public int currentDiamond;
    public int equippedHarpoonNum;
    public int currentGold;
    public List<int> farmFishList = new List<int>();

    private void Awake()
    {
        Instance = this;
    }
}
