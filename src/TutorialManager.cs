using UnityEngine;

public class TutorialManager : MonoBehaviour
{
    public GameObject attackFishTutorialPanel;

    // Shown once: the flag keeps the attack fish from asking again.
    public void AttackFishTutorial()
    {
        attackFishTutorialPanel.SetActive(true);
        DataManager.Instance.attackFishTutorialEnd = true;
    }
}
