// Stand-in for iTween (the tweening library the scripts animate with): each call adds an iTween
// component to the target, which runs the tween in its Update. Easing is linear.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
    private enum Kind { Move, Scale, Rotate, Value, Shake }

    private enum Loop { None, Loop, PingPong }

    /// <summary>The tweens that may still run, so that Stop and a starting tween can find them.</summary>
    private static readonly List<iTween> tweens = new List<iTween>();

    private Kind kind;
    private Hashtable args;
    private float time;
    private float delayLeft;
    private float elapsed;
    private bool isLocal;
    private bool ignoreTimeScale;
    private Loop loop;
    private bool started;
    private bool stopped;
    private bool reverse;
    private Vector3 from;
    private Vector3 to;
    private float fromValue;
    private float toValue;

    /// <summary>Pairs of key and value into a Hashtable.</summary>
    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
            hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Launch(target, args, Kind.Move);
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Launch(target, args, Kind.Scale);
    }

    public static void RotateTo(GameObject target, Hashtable args)
    {
        Launch(target, args, Kind.Rotate);
    }

    public static void ValueTo(GameObject target, Hashtable args)
    {
        Launch(target, args, Kind.Value);
    }

    public static void ShakePosition(GameObject target, Hashtable args)
    {
        Launch(target, args, Kind.Shake);
    }

    /// <summary>Ends every tween on the target where it stands.</summary>
    public static void Stop(GameObject target)
    {
        foreach (iTween tween in tweens.ToArray())
        {
            if (!Alive(tween))
                tweens.Remove(tween);
            else if (tween.gameObject == target)
                tween.Dispose();
        }
    }

    private static void Launch(GameObject target, Hashtable args, Kind kind)
    {
        // Keys are read without regard to case; numbers may come as int, float or double.
        Hashtable clean = new Hashtable();
        foreach (DictionaryEntry entry in args)
            clean[entry.Key is string key ? key.ToLowerInvariant() : entry.Key] = entry.Value;

        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = clean;
        tween.time = clean.ContainsKey("time") ? Convert.ToSingle(clean["time"]) : 1f;
        tween.delayLeft = clean.ContainsKey("delay") ? Convert.ToSingle(clean["delay"]) : 0f;
        tween.isLocal = Flag(clean, "islocal");
        tween.ignoreTimeScale = Flag(clean, "ignoretimescale");
        string loopType = clean["looptype"] as string;
        loopType = loopType == null ? "" : loopType.Trim().ToLowerInvariant();
        tween.loop = loopType == "loop" ? Loop.Loop : loopType == "pingpong" ? Loop.PingPong : Loop.None;
        tweens.Add(tween);
    }

    private static bool Flag(Hashtable args, string key)
    {
        return args[key] is bool value && value;
    }

    private static bool Alive(iTween tween)
    {
        return tween != null && !tween.stopped && tween.gameObject != null;
    }

    private void Update()
    {
        if (stopped || args == null)
            return;
        // A copy made by Instantiate is registered here, so that Stop finds it too.
        if (!tweens.Contains(this))
            tweens.Add(this);
        float dt = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (!started)
        {
            delayLeft -= dt;
            if (delayLeft > 0f)
                return;
            dt = -delayLeft;
            Begin();
        }
        elapsed += dt;
        float percent = time <= 0f ? 1f : Math.Min(elapsed / time, 1f);
        float share = reverse ? 1f - percent : percent;
        Apply(share, percent >= 1f);
        Callback("onupdate", kind == Kind.Value ? (object)(fromValue + (toValue - fromValue) * share) : null);
        if (percent >= 1f)
            Complete();
    }

    /// <summary>Takes the start values when the delay is over, and ends the tweens of the same kind on this object.</summary>
    private void Begin()
    {
        started = true;
        foreach (iTween other in tweens.ToArray())
        {
            if (!Alive(other))
                tweens.Remove(other);
            else if (other != this && other.started && other.kind == kind && kind != Kind.Value && other.gameObject == gameObject)
                other.Dispose();
        }

        Transform t = transform;
        switch (kind)
        {
            case Kind.Move:
                from = isLocal ? t.localPosition : t.position;
                to = Target(from, "position");
                break;
            case Kind.Scale:
                from = t.localScale;
                to = Target(from, "scale");
                break;
            case Kind.Rotate:
                from = isLocal ? t.localEulerAngles : t.eulerAngles;
                to = Target(from, "rotation");
                // Each angle turns the short way round, as iTween does.
                to = new Vector3(from.x + DeltaAngle(from.x, to.x), from.y + DeltaAngle(from.y, to.y), from.z + DeltaAngle(from.z, to.z));
                break;
            case Kind.Shake:
                from = isLocal ? t.localPosition : t.position;
                to = Target(Vector3.zero, "amount");
                break;
            case Kind.Value:
                fromValue = Convert.ToSingle(args["from"]);
                toValue = Convert.ToSingle(args["to"]);
                break;
        }
    }

    /// <summary>The start with the Vector3 under <paramref name="vectorKey"/> and the "x", "y", "z" keys put in.</summary>
    private Vector3 Target(Vector3 start, string vectorKey)
    {
        Vector3 target = args[vectorKey] is Vector3 vector ? vector : start;
        if (args.ContainsKey("x")) target.x = Convert.ToSingle(args["x"]);
        if (args.ContainsKey("y")) target.y = Convert.ToSingle(args["y"]);
        if (args.ContainsKey("z")) target.z = Convert.ToSingle(args["z"]);
        return target;
    }

    private static float DeltaAngle(float from, float to)
    {
        float delta = (to - from) % 360f;
        if (delta > 180f) delta -= 360f;
        if (delta < -180f) delta += 360f;
        return delta;
    }

    private void Apply(float percent, bool end)
    {
        Transform t = transform;
        Vector3 value = from + (to - from) * percent;
        switch (kind)
        {
            case Kind.Move:
                if (isLocal) t.localPosition = value; else t.position = value;
                break;
            case Kind.Scale:
                t.localScale = value;
                break;
            case Kind.Rotate:
                if (isLocal) t.localEulerAngles = value; else t.eulerAngles = value;
                break;
            case Kind.Shake:
                // Random offsets within the amount, shrinking to nothing; at the end, the start.
                Vector3 position = from;
                if (!end)
                {
                    float left = 1f - percent;
                    position += new Vector3(
                        UnityEngine.Random.Range(-to.x * left, to.x * left),
                        UnityEngine.Random.Range(-to.y * left, to.y * left),
                        UnityEngine.Random.Range(-to.z * left, to.z * left));
                }
                if (isLocal) t.localPosition = position; else t.position = position;
                break;
        }
    }

    private void Complete()
    {
        if (loop == Loop.None)
            Dispose();
        else
        {
            elapsed = 0f;
            if (loop == Loop.PingPong)
                reverse = !reverse;
        }
        Callback("oncomplete", null);
    }

    /// <summary>Sends the named message to the "...target" object or this one, with the value or the "...params" argument.</summary>
    private void Callback(string key, object value)
    {
        string method = args[key] as string;
        if (method == null)
            return;
        GameObject target = args[key + "target"] as GameObject;
        if (target == null)
            target = gameObject;
        if (target == null)
            return;
        object parameter = value ?? args[key + "params"];
        if (parameter != null)
            target.SendMessage(method, parameter);
        else
            target.SendMessage(method);
    }

    private void Dispose()
    {
        stopped = true;
        tweens.Remove(this);
        Destroy(this);
    }
}
