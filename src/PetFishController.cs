using UnityEngine;

public class PetFishController : MonoBehaviour
{
    // While set, attack fish do no damage.
    public static bool invincible;
}
