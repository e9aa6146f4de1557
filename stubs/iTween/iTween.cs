// Stand-in for the iTween tweening library (ZenbeNia.external.iTween.iTween): ValueTo and MoveTo driven by an
// argument table, run over frames by TweenDriver; update and complete callbacks go out by method name (SendMessage).
using System.Collections;
using TweenStandIn;
using UnityEngine;

namespace ZenbeNia.external.iTween
{
    public class iTween
    {
        private const string Library = "iTween";

        /// <summary>Builds an argument table from name/value pairs.</summary>
        public static Hashtable Hash(params object[] args)
        {
            Hashtable table = new Hashtable(args.Length / 2);
            if (args.Length % 2 != 0)
            {
                // Unlike iTween, which returns null when the count is odd, this stub logs and
                // still returns the complete pairs.
                Debug.LogError("Tween Error: Hash requires an even number of arguments; the last one is left out.");
            }
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                table.Add(args[i], args[i + 1]);
            }
            return table;
        }

        /// <summary>
        /// Tweens a value ("from" to "to": float, Vector2, Vector3 or Color) and sends each step to the "onupdate"
        /// method of "onupdatetarget" (default: the object).
        /// </summary>
        public static void ValueTo(GameObject target, Hashtable args)
        {
            Hashtable a = Clean(args);
            // iTween also refuses ValueTo without an "onupdate" callback; this stub only checks
            // "from" and "to".
            if (!a.ContainsKey("from") || !a.ContainsKey("to"))
            {
                Debug.LogError("Tween Error: ValueTo() requires a 'from' and 'to' value.");
                return;
            }
            object from = a["from"];
            object to = a["to"];
            Tween tween = MakeTween(target, a);
            string onUpdate = a["onupdate"] as string;
            GameObject updateTarget = a["onupdatetarget"] as GameObject ?? target;
            tween.apply = p =>
            {
                if (string.IsNullOrEmpty(onUpdate) || updateTarget == null) return;
                updateTarget.SendMessage(onUpdate, Interpolate(from, to, p), SendMessageOptions.DontRequireReceiver);
            };
            TweenDriver.Add(tween);
        }

        /// <summary>Moves the object to "position" (a Vector3 or a Transform's position), locally if "islocal".</summary>
        public static void MoveTo(GameObject target, Hashtable args)
        {
            Hashtable a = Clean(args);
            Vector3 to;
            if (a["position"] is Transform destination) to = destination.position;
            else if (a["position"] is Vector3 v) to = v;
            else
            {
                Debug.LogError("Tween Error: MoveTo() requires a 'position'.");
                return;
            }
            bool isLocal = a["islocal"] is bool b && b;
            Transform t = target.transform;
            Vector3 from = Vector3.zero;
            Tween tween = MakeTween(target, a);
            tween.begin = () => from = isLocal ? t.localPosition : t.position;
            string onUpdate = a["onupdate"] as string;
            GameObject updateTarget = a["onupdatetarget"] as GameObject ?? target;
            tween.apply = p =>
            {
                Vector3 pos = Vector3.LerpUnclamped(from, to, p);
                if (isLocal) t.localPosition = pos;
                else t.position = pos;
                if (!string.IsNullOrEmpty(onUpdate) && updateTarget != null)
                {
                    updateTarget.SendMessage(onUpdate, pos, SendMessageOptions.DontRequireReceiver);
                }
            };
            TweenDriver.Add(tween);
        }

        /// <summary>Stops every tween on the object; their completes are not sent.</summary>
        public static void Stop(GameObject target)
        {
            TweenDriver.Cancel(Library, target);
        }

        /// <summary>A copy of the table with lower-case keys.</summary>
        private static Hashtable Clean(Hashtable args)
        {
            Hashtable a = new Hashtable();
            if (args == null) return a;
            foreach (DictionaryEntry e in args)
            {
                a[e.Key.ToString().ToLowerInvariant()] = e.Value;
            }
            return a;
        }

        /// <summary>Time, delay, easing, time scale and the complete message shared by every tween kind.</summary>
        private static Tween MakeTween(GameObject target, Hashtable a)
        {
            Tween tween = new Tween
            {
                library = Library,
                owner = target,
                duration = ToFloat(a["time"], 1f),
                delay = ToFloat(a["delay"], 0f),
                ignoreTimeScale = a["ignoretimescale"] is bool ignore && ignore,
                ease = EaseFor(a["easetype"] as string)
            };
            string onComplete = a["oncomplete"] as string;
            GameObject completeTarget = a["oncompletetarget"] as GameObject ?? target;
            bool hasParams = a.ContainsKey("oncompleteparams");
            object completeParams = a["oncompleteparams"];
            tween.complete = () =>
            {
                if (string.IsNullOrEmpty(onComplete) || completeTarget == null) return;
                if (hasParams) completeTarget.SendMessage(onComplete, completeParams, SendMessageOptions.DontRequireReceiver);
                else completeTarget.SendMessage(onComplete, SendMessageOptions.DontRequireReceiver);
            };
            return tween;
        }

        private static float ToFloat(object value, float fallback)
        {
            switch (value)
            {
                case float f: return f;
                case double d: return (float)d;
                case int i: return i;
                default: return fallback;
            }
        }

        private static System.Func<float, float> EaseFor(string name)
        {
            switch (name)
            {
                // Without an easetype iTween defaults to easeOutExpo, but this stub falls back to
                // linear; an EaseType enum value is not a string here, so it also ends up linear,
                // and only the six listed names are known.
                case null:
                case "linear": return Easing.Linear;
                case "easeInQuad": return Easing.InQuad;
                case "easeOutQuad": return Easing.OutQuad;
                case "easeInOutQuad": return Easing.InOutQuad;
                case "easeInCubic": return Easing.InCubic;
                case "easeOutCubic": return Easing.OutCubic;
                case "easeInOutCubic": return Easing.InOutCubic;
                default:
                    Debug.LogWarning("Tween: unknown easetype '" + name + "', linear used.");
                    return Easing.Linear;
            }
        }

        /// <summary>The value between from and to at eased progress p, of the type of "from".</summary>
        private static object Interpolate(object from, object to, float p)
        {
            switch (from)
            {
                case float f:
                    float ft = ToFloat(to, f);
                    return f + (ft - f) * p;
                case Vector2 v2:
                    Vector2 v2t = to is Vector3 t3 ? (Vector2)t3 : (Vector2)to;
                    return v2 + (v2t - v2) * p;
                case Vector3 v3:
                    Vector3 v3t = to is Vector2 t2 ? (Vector3)t2 : (Vector3)to;
                    return v3 + (v3t - v3) * p;
                case Color c:
                    Color ct = (Color)to;
                    return c + (ct - c) * p;
                default:
                    return p < 1f ? from : to;
            }
        }
    }
}
