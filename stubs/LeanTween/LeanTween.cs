// Stand-in for the LeanTween tweening library (global LeanTween, LTDescr, LeanTweenType): tweens really run,
// advanced each frame by TweenDriver (scaled time), eased, applied, and complete with their callbacks.
using System;
using TweenStandIn;
using UnityEngine;
using UnityEngine.UI;

public enum LeanTweenType
{
    linear,
    easeOutQuad,
    easeInOutQuad,
    easeOutCubic
}

/// <summary>Describes one running tween; the set* calls change it and return it for chaining.</summary>
public class LTDescr
{
    internal readonly Tween tween;
    /// <summary>What the tween writes for each eased progress (0..1).</summary>
    internal Action<float> setter;
    /// <summary>The value passed to setOnUpdate callbacks: the tweened float for value tweens, else the progress.</summary>
    internal Func<float, float> updateValue = p => p;
    private Action<float> onUpdate;

    internal LTDescr(GameObject owner, float time)
    {
        tween = new Tween { library = "LeanTween", owner = owner, duration = time };
        tween.apply = Apply;
    }

    private void Apply(float progress)
    {
        setter?.Invoke(progress);
        onUpdate?.Invoke(updateValue(progress));
    }

    public LTDescr setEase(LeanTweenType easeType)
    {
        switch (easeType)
        {
            case LeanTweenType.easeOutQuad:
                tween.ease = Easing.OutQuad;
                break;
            case LeanTweenType.easeInOutQuad:
                tween.ease = Easing.InOutQuad;
                break;
            case LeanTweenType.easeOutCubic:
                tween.ease = Easing.OutCubic;
                break;
            default:
                tween.ease = Easing.Linear;
                break;
        }
        return this;
    }

    public LTDescr setEaseOutCubic() => setEase(LeanTweenType.easeOutCubic);

    public LTDescr setOnComplete(Action onComplete)
    {
        tween.complete = onComplete;
        return this;
    }

    public LTDescr setOnUpdate(Action<float> onUpdate)
    {
        this.onUpdate = onUpdate;
        return this;
    }
}

public static class LeanTween
{
    /// <summary>Stops every tween on the object; their completes are not called.</summary>
    public static void cancel(GameObject gameObject)
    {
        TweenDriver.Cancel("LeanTween", gameObject);
    }

    /// <summary>Tweens the colour of the UI graphic on the rect's object.</summary>
    public static LTDescr color(RectTransform rectTrans, Color to, float time)
    {
        GameObject go = rectTrans.gameObject;
        LTDescr d = new LTDescr(go, time);
        Graphic graphic = null;
        Color from = to;
        d.tween.begin = () =>
        {
            graphic = go.GetComponent<Graphic>();
            if (graphic != null) from = graphic.color;
        };
        d.setter = p =>
        {
            if (graphic != null) graphic.color = from + (to - from) * p;
        };
        return Start(d);
    }

    /// <summary>Tweens a vector from its value at the first step to the target, through the setter.</summary>
    private static LTDescr VectorTween(GameObject gameObject, float time, System.Func<Vector3> get, System.Action<Vector3> set, Vector3 to)
    {
        LTDescr d = new LTDescr(gameObject, time);
        Vector3 from = Vector3.zero;
        d.tween.begin = () => from = get();
        d.setter = p => set(Vector3.LerpUnclamped(from, to, p));
        return Start(d);
    }

    /// <summary>Moves the object's world position to the target.</summary>
    public static LTDescr move(GameObject gameObject, Vector3 to, float time)
    {
        Transform t = gameObject.transform;
        return VectorTween(gameObject, time, () => t.position, v => t.position = v, to);
    }

    /// <summary>Moves the object's local position to the target.</summary>
    public static LTDescr moveLocal(GameObject gameObject, Vector3 to, float time)
    {
        Transform t = gameObject.transform;
        return VectorTween(gameObject, time, () => t.localPosition, v => t.localPosition = v, to);
    }

    /// <summary>Moves the object's local x to the target.</summary>
    public static LTDescr moveLocalX(GameObject gameObject, float to, float time)
    {
        Transform t = gameObject.transform;
        LTDescr d = new LTDescr(gameObject, time);
        float from = 0f;
        d.tween.begin = () => from = t.localPosition.x;
        d.setter = p =>
        {
            Vector3 pos = t.localPosition;
            pos.x = from + (to - from) * p;
            t.localPosition = pos;
        };
        return Start(d);
    }

    /// <summary>Turns the object's euler angles from their current values to the given ones.</summary>
    public static LTDescr rotate(GameObject gameObject, Vector3 to, float time)
    {
        Transform t = gameObject.transform;
        return VectorTween(gameObject, time, () => t.eulerAngles, v => t.eulerAngles = v, to);
    }

    /// <summary>Scales the object's local scale to the target.</summary>
    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        Transform t = gameObject.transform;
        return VectorTween(gameObject, time, () => t.localScale, v => t.localScale = v, to);
    }

    /// <summary>Tweens a float; setOnUpdate receives it each frame.</summary>
    public static LTDescr value(GameObject gameObject, float from, float to, float time)
    {
        LTDescr d = new LTDescr(gameObject, time);
        d.updateValue = p => from + (to - from) * p;
        return Start(d);
    }

    /// <summary>Tweens a float and passes it to the callback each frame.</summary>
    public static LTDescr value(GameObject gameObject, Action<float> callOnUpdate, float from, float to, float time)
    {
        LTDescr d = new LTDescr(gameObject, time);
        d.setter = p => callOnUpdate(from + (to - from) * p);
        return Start(d);
    }

    private static LTDescr Start(LTDescr d)
    {
        TweenDriver.Add(d.tween);
        return d;
    }
}
