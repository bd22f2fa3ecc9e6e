/*
 * An octopus glides from its spawn point to a random "OctopusSpawn" marker and turns red. It then
 * bursts ink through the "BlackStorm" particle system and destroys itself. MoveDestination hands
 * over to AngryAndPop, and the two share lerpVar. A harpoon collision stops both and starts
 * Runaway instead.
 */
using System.Collections;
using UnityEngine;

public class OctopusController : MonoBehaviour
{
    public float moveSpeed, angrySpeed;
    private GameObject[] destinationTrans;
    private SpriteRenderer spriteRen;
    private Vector3 startPos, destinationPos;
    private Color32 startColor;
    private Color32 colorRed = Color.red;
    private float lerpVar;
    private ParticleSystem inkParticle;
    public GameObject hpSet;

    private void Awake()
    {
        spriteRen = GetComponent<SpriteRenderer>();
        destinationTrans = GameObject.FindGameObjectsWithTag("OctopusSpawn");
        inkParticle = GameObject.Find("BlackStorm").GetComponent<ParticleSystem>();
    }

    private void Start()
    {
        startColor = spriteRen.color;
        startPos = gameObject.transform.position;

        StartCoroutine(MoveDestination());
    }


    /// <summary>
    /// 문어 목적지 이동
    /// </summary>
    private IEnumerator MoveDestination()
    {
        int randomVar = UnityEngine.Random.Range(0, destinationTrans.Length);

        destinationPos = destinationTrans[randomVar].transform.position;


        while (true)
        {
            lerpVar += Time.deltaTime * moveSpeed;
            transform.position = Vector3.Lerp(startPos, destinationPos, lerpVar);

            if (lerpVar > 1F)
            {
                // Reset so the color fade starts from the sprite's original color.
                lerpVar = 0F;
                break;
            }
            yield return null;
        }
        StartCoroutine(AngryAndPop());
    }

    /// <summary>
    /// 문어 도착 점 & 터짐
    /// </summary>
    private IEnumerator AngryAndPop()
    {
        while (lerpVar <= 1F)
        {
            spriteRen.color = Color32.Lerp(startColor, colorRed, lerpVar);
            // With angrySpeed 0.5 the sprite turns fully red in about 2 s.
            lerpVar += Time.deltaTime * angrySpeed;
            yield return null;
        }
        SoundManager.Instance.BlackSwarmSound();
        inkParticle.Stop();
        inkParticle.Play();
        // Disabled so a harpoon can no longer start Runaway while the octopus pops.
        gameObject.GetComponent<Collider2D>().enabled = false;

        // Gives a half-second delay before the object is removed.
        Destroy(gameObject, 0.5f);
    }

    private void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject.CompareTag("Harpoon"))
        {
            StopAllCoroutines();
            StartCoroutine(Runaway());
        }
    }
    /// <summary>
    /// 하푼에 맞으면 도망감
    /// </summary>
    private IEnumerator Runaway()
    {
        hpSet.SetActive(false);
        // Destroyed 2 s after the hit; at 13 units per second it first moves about 26 units along
        // its local left.
        Destroy(gameObject, 2f);
        gameObject.GetComponent<Collider2D>().enabled = false;
        while (true)
        {
            transform.Translate(Vector3.left * Time.deltaTime * 13f);
            yield return null;
        }
    }
}
