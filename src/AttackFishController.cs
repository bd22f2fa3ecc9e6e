/*
 * An enemy fish swims from its spawn point to a random "AttackEnemySpawn" marker and waits there.
 * It then dashes at a point just below the player spawn, which costs attackDamage fuel unless
 * PetFishController.invincible is set. Finally it flies on to "DisappearPos" and destroys itself.
 * The two coroutines run in sequence and share lerpVar as their 0-to-1 progress, which each phase
 * resets to 0 once it passes 1. Once another script sets isDragged, Update pins the fish to the
 * harpoon head each frame and stops both coroutines.
 */
using System.Collections;
using UnityEngine;

public class AttackFishController : MonoBehaviour
{
    public int itemNum;
    public int fuelValue;
    public int scoreValue;
    public float moveSpeed;
    public float weight;
    public int attackDamage;

    public float waitTime;

    private Transform harpoonHead;
    public bool isDragged, isGood;
    private GameObject[] attackPos;
    private Vector3 playerPos, startPos, endPos, disappearPos;
    private float lerpVar;
    private ParticleSystem attackParticle;
    public GameObject hpSet;

    private void Awake()
    {
        attackParticle = GameObject.FindGameObjectWithTag("AttackParticle").GetComponent<ParticleSystem>();
    }

    private void Start()
    {
        // Half a unit below the player spawn point; every dash aims here.
        playerPos = GameObject.Find("Player_SpawnPoint").GetComponent<Transform>().position + Vector3.down / 2;

        attackPos = GameObject.FindGameObjectsWithTag("AttackEnemySpawn");
        startPos = gameObject.transform.position;
        disappearPos = GameObject.Find("DisappearPos").GetComponent<Transform>().position;
        harpoonHead = GameObject.FindGameObjectWithTag("HarpoonHead").GetComponent<Transform>();

        StartCoroutine(MoveAttackPosition());
    }

    void Update()
    {
        if (isDragged)
        {
            hpSet.SetActive(false);
            DraggedByHarpoon();
            StopAllCoroutines();
        }
    }

    private void DraggedByHarpoon()
    {
        transform.position = harpoonHead.position;
        // Marks the tap-damage script as dragged, and its OnTouchDown then ignores taps.
        if (gameObject.GetComponent<DamagableFishScript>() != null)
            gameObject.GetComponent<DamagableFishScript>().isDragged = true;

    }

    private void OnTriggerEnter2D(Collider2D coll)
    {
        if (coll.CompareTag("Outbound"))
        {
            // Leaving through an "Outbound" trigger removes the fish in any phase.
            Destroy(gameObject);
        }
    }

    private IEnumerator MoveAttackPosition()
    {
        int randomVar = UnityEngine.Random.Range(0, attackPos.Length);
        endPos = attackPos[randomVar].transform.position;
        while (true)
        {
            // Progress grows by moveSpeed per second, so with moveSpeed 0.5 the fish reaches the
            // marker in about 2 s.
            lerpVar += Time.deltaTime * moveSpeed;
            transform.position = Vector3.Lerp(startPos, endPos, lerpVar);

            if (lerpVar > 1F)
            {
                lerpVar = 0F;
                break;
            }
            yield return null;
        }
        // On arrival the attack-fish tutorial is shown until DataManager marks it as ended; it is
        // never shown during a booster.
        if (!GameManager.booster && !DataManager.Instance.attackFishTutorialEnd)
        {
            GameObject.Find("TutorialManager").SendMessage("AttackFishTutorial");
        }
        StartCoroutine(RotateAttackPosition());
    }


    private IEnumerator RotateAttackPosition()
    {

        // Changes the field itself by up to a third either way, so 3 s becomes somewhere between 2
        // and 4 s.
        waitTime += UnityEngine.Random.Range(-waitTime / 3F, waitTime / 3F);
        yield return new WaitForSeconds(waitTime);

        // This box collider sends no collision or trigger events from the start of the dash on.
        gameObject.GetComponent<BoxCollider2D>().enabled = false;
        Vector3 dir = playerPos - transform.position;
        float angle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
        // The angle points from the fish to the player; adding 180° turns the fish so its local
        // negative x axis faces the player.
        transform.rotation = Quaternion.AngleAxis(angle + 180F, Vector3.forward);

        while (true)
        {
            // Ten times the approach speed, so with moveSpeed 0.5 the dash takes about 0.2 s.
            lerpVar += Time.deltaTime * moveSpeed * 10F;
            transform.position = Vector3.Lerp(endPos, playerPos, lerpVar);

            if (lerpVar > 1F)
            {
                lerpVar = 0F;
                break;
            }
            yield return null;
        }

        if (!PetFishController.invincible)
        {
            SoundManager.Instance.FishAttackSound();
            iTween.ShakePosition(Camera.main.gameObject, iTween.Hash("amount", new Vector3(UnityEngine.Random.Range(-0.5F, 0.5F), UnityEngine.Random.Range(-0.5F, 0.5F), 0F), "time", 0.5F));
            attackParticle.Play();
            DataManager.Instance.currentFuel -= attackDamage;
            // The negative amount is set on GameManager before ResetFuel is sent to it by name.
            GameObject.Find("GameManager").GetComponent<GameManager>().fuelTextValue = -attackDamage;
            GameObject.Find("GameManager").SendMessage("ResetFuel");
        }
        else
        {
            SoundManager.Instance.DefendSound();
        }

        transform.rotation = Quaternion.identity;

        while (true)
        {
            lerpVar += Time.deltaTime * moveSpeed * 10F;
            // Carries on past the player toward DisappearPos and is destroyed on arrival.
            transform.position = Vector3.Lerp(playerPos, disappearPos, lerpVar);

            if (lerpVar > 1F)
            {
                lerpVar = 0F;
                Destroy(gameObject);
            }
            yield return null;
        }
    }
}
