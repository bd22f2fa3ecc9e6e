/*
 * Seaweed drifts left. When the harpoon hits it, it either breaks at once for certain equipped
 * harpoons or sticks to the harpoon for keepTime seconds.
 */
using UnityEngine;

public class SeaweedController : MonoBehaviour
{
    private GameObject harpoon;
    public Sprite stickedSeaweed;
    private float moveSpeed;
    public float keepTime;
    private SpriteRenderer spriteRenderer;
    private bool notMove;

    private void Awake()
    {

        harpoon = GameObject.FindGameObjectWithTag("Harpoon");
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    private void Start()
    {
        // moveSpeed starts at 0, so the drift is 0.8 of the ship speed: a ship speed of 10 gives 8
        // units per second.
        moveSpeed += GameManager.shipSpeed * 0.8F;
    }

    private void Update()
    {
        if (!notMove)
        {
            transform.Translate(Vector3.left * Time.deltaTime * moveSpeed);
        }
    }

    private void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject.CompareTag("Harpoon"))
        {
            // With harpoon number 12, 18 or 21 equipped, the seaweed is removed and does not
            // stick.
            if (DataManager.Instance.equippedHarpoonNum == 12 || DataManager.Instance.equippedHarpoonNum == 18 || DataManager.Instance.equippedHarpoonNum == 21)
            {
                Destroy(gameObject);
                return;
            }
        }


        if (coll.gameObject.CompareTag("Harpoon"))
        {
            // Untagged, stopped and without a collider, the stuck seaweed can't be hit again.
            gameObject.tag = "Untagged";
            notMove = true;
            gameObject.GetComponent<Collider2D>().enabled = false;
            spriteRenderer.sprite = stickedSeaweed;

            gameObject.transform.parent = harpoon.transform;
            gameObject.transform.localPosition = new Vector3(-0.5f, 0, 0);
            gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 270));
            // Stops the harpoon's rotation for keepTime and sets returnPos; the seaweed is
            // destroyed after the same time.
            GameObject.FindGameObjectWithTag("Harpoon").GetComponent<HarpoonController>().notRotateTime = keepTime;
            harpoon.GetComponent<HarpoonController>().returnPos = true;
            Destroy(gameObject, keepTime);
        }
    }
}
