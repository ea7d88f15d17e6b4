using UnityEngine;

/// <summary>
/// A tween on a GameObject: it moves the object's localScale or localPosition to a goal over some
/// seconds as frames pass, then removes itself and calls myDelegateFunc once.
/// </summary>
public class MiniItween : MonoBehaviour
{
    /// <summary>
    /// How the value moves between its start and its goal: Normal is at an even pace.
    /// </summary>
    public enum EasingType
    {
        Normal,
    }

    public Task myDelegateFunc;

    private bool scale;
    private Vector3 from;
    private Vector3 to;
    private float duration;
    private float elapsed;

    public static MiniItween ScaleTo(GameObject target, Vector3 to, float seconds, EasingType easing)
    {
        return Begin(target, true, target.transform.localScale, to, seconds);
    }

    public static MiniItween MoveTo(GameObject target, Vector3 to, float seconds, EasingType easing)
    {
        return Begin(target, false, target.transform.localPosition, to, seconds);
    }

    private static MiniItween Begin(GameObject target, bool scale, Vector3 from, Vector3 to, float seconds)
    {
        MiniItween tween = target.AddComponent<MiniItween>();
        tween.scale = scale;
        tween.from = from;
        tween.to = to;
        tween.duration = seconds;
        return tween;
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = elapsed >= duration ? 1 : elapsed / duration;
        Vector3 value = Vector3.Lerp(from, to, t);
        if (scale)
        {
            transform.localScale = value;
        }
        else
        {
            transform.localPosition = value;
        }
        if (t >= 1)
        {
            Destroy(this);
            if (myDelegateFunc != null)
            {
                myDelegateFunc();
            }
        }
    }
}
