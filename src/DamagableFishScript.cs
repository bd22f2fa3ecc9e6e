/*
 * Gives a fish hit points that taps wear down. The remaining fraction is shown by scaling hpImage
 * on x, and each hit's damage appears on a shared world-canvas text. OnTouchDown is reached by
 * name as a message. Taps do nothing while the fish is dragged or while the pointer is over UI,
 * and the fish is destroyed at 0 hp.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;

public class DamagableFishScript : MonoBehaviour
{
    public float maxHp = 100F;
    public bool isDragged;
    [SerializeField]
    private float currentHp;
    private int count;
    public Transform hpImage;

    private RectTransform worldCanvasRect;
    private Animator textAnim;
    private Text damageText;
    private ParticleSystem tapParticle;

    private void Awake()
    {
        tapParticle = GameObject.Find("TapAttack").GetComponent<ParticleSystem>();
        worldCanvasRect = GameObject.Find("WorldCanvas").GetComponent<RectTransform>();
        textAnim = GameObject.Find("DamageText").GetComponent<Animator>();
        damageText = GameObject.Find("DamageText").GetComponent<Text>();
    }

    private void Start()
    {
        if (GameManager.booster)
        {
            // Destroy takes effect at the end of the frame, so the rest of Start still runs.
            Destroy(gameObject);
        }

        transform.position += new Vector3(0f, 0f, -3f);
        currentHp = maxHp;
        HpBarChange();
    }

    private void OnTouchDown()
    {
        if (!isDragged && !IsPointerOverUIObject())
        {
            count++;
            SoundManager.Instance.TouchAttackSound();
            tapParticle.gameObject.transform.position = gameObject.transform.position;
            tapParticle.Stop();
            tapParticle.Play();
         

            // With tapDamage 10 and a bonus of 5, each tap takes 15: from 100 hp the bar reads
            // 0.85 after one tap, and the seventh tap kills.
            currentHp -= DataManager.Instance.tapDamage + GameManager.shipBonusDamage;
            HpBarChange();
            // Moves the shared damage text to the fish's x and y position.
            worldCanvasRect.anchoredPosition = new Vector2(transform.position.x, transform.position.y);
            damageText.text = "-" + (DataManager.Instance.tapDamage + GameManager.shipBonusDamage);
            textAnim.SetTrigger("Damage");

            if (currentHp <= 0F)
            {
                Debug.Log("Dead");
                SoundManager.Instance.AttackFishDeadSound();
                Destroy(gameObject);
            }
        }
    }

    private void HpBarChange()
    {
        // Clamped to 0 so the bar never gets a negative scale; the check below skips the division
        // when maxHp is 0.
        currentHp = Mathf.Max(currentHp, 0F);
        if (maxHp > Mathf.Epsilon)
        {
            hpImage.localScale = new Vector3(currentHp / maxHp, 1, 1);
        }
    }

    private bool IsPointerOverUIObject()
    {
        PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
        eventDataCurrentPosition.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventDataCurrentPosition, results);
        // Any raycast hit under the pointer counts as UI and blocks the tap.
        return results.Count > 0;
    }
}
