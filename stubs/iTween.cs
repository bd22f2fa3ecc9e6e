// Small replacement for the iTween plug-in: Hash, and ShakePosition, which moves the target by up
// to "amount" on each axis every frame for "time" seconds, then puts it back.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }

    public static void ShakePosition(GameObject target, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.StartCoroutine(tween.Shake((Vector3)args["amount"], Convert.ToSingle(args["time"])));
    }

    private IEnumerator Shake(Vector3 amount, float time)
    {
        Vector3 start = transform.position;
        for (float elapsed = 0F; elapsed < time; elapsed += Time.deltaTime)
        {
            transform.position = start + new Vector3(Offset(amount.x), Offset(amount.y), Offset(amount.z));
            yield return null;
        }
        transform.position = start;
        Destroy(this);
    }

    private static float Offset(float amount)
    {
        return UnityEngine.Random.Range(-Math.Abs(amount), Math.Abs(amount));
    }
}
