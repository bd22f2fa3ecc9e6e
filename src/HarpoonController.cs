using UnityEngine;

public class HarpoonController : MonoBehaviour
{
    public float rotateSpeed = 60F;
    public float maxAngle = 60F;
    public float shootSpeed = 10F;
    public float maxDistance = 8F;
    // While above 0 the harpoon does not swing; counted down every frame.
    public float notRotateTime;
    // Set to bring the harpoon back to where it started; cleared there.
    public bool returnPos;

    private Vector3 startPos;
    private float angle;
    private float swingDirection = 1F;
    private bool isShot;

    private void Start()
    {
        startPos = transform.position;
    }

    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Collider2D touched = Physics2D.OverlapPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition));
            if (touched != null)
            {
                touched.SendMessage("OnTouchDown", SendMessageOptions.DontRequireReceiver);
            }
            else if (!isShot)
            {
                // A tap on open water shoots the harpoon the way it points.
                isShot = true;
            }
        }

        if (notRotateTime > 0F)
        {
            notRotateTime -= Time.deltaTime;
        }

        if (isShot || returnPos)
        {
            Shoot();
        }
        else if (notRotateTime <= 0F)
        {
            Swing();
        }
    }

    // Back and forth between -maxAngle and maxAngle; at 0 it points straight down.
    private void Swing()
    {
        angle += swingDirection * rotateSpeed * Time.deltaTime;
        if (angle >= maxAngle || angle <= -maxAngle)
        {
            angle = Mathf.Clamp(angle, -maxAngle, maxAngle);
            swingDirection = -swingDirection;
        }
        transform.rotation = Quaternion.Euler(new Vector3(0F, 0F, angle));
    }

    private void Shoot()
    {
        if (Vector3.Distance(transform.position, startPos) >= maxDistance)
        {
            returnPos = true;
        }

        if (returnPos)
        {
            transform.position = Vector3.MoveTowards(transform.position, startPos, shootSpeed * Time.deltaTime);
            if (Vector3.Distance(transform.position, startPos) <= 0F)
            {
                returnPos = false;
                isShot = false;
            }
        }
        else
        {
            transform.position += transform.rotation * Vector3.down * shootSpeed * Time.deltaTime;
        }
    }

    // An attack fish that the harpoon meets is hooked and pulled back.
    private void OnCollisionEnter2D(Collision2D coll)
    {
        AttackFishController attackFish = coll.gameObject.GetComponent<AttackFishController>();
        if (attackFish != null)
        {
            attackFish.isDragged = true;
            returnPos = true;
        }
    }
}
