/*
 * Plain data for one catchable fish: its speed, fuel and score values.
 */
using UnityEngine;

public class ItemController : MonoBehaviour
{
    public float moveSpeed;
    public int fuelValue;
    public int scoreValue;
}
