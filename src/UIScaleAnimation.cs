/*
 * Pops a UI object open with an NGUI scale tween each time it is enabled, and shrinks it to zero
 * scale and deactivates it when disabled or when close is called. The curve overshoots to 1.2 at
 * 70% of the 0.2 s tween, which starts after a 0.2 s delay.
 */
using UnityEngine;

public class UIScaleAnimation : MonoBehaviour {
    float duration = 0.2f;
    float startDelay = 0.2f;
    Vector3 scaleTo = new Vector3(1,1,1);
    AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0, 0, 0, 1f), new Keyframe(0.7f, 1.2f, 1f,1), new Keyframe(1, 1,1, 0));

    void Awake() {
        setDisable();
    }
    // Use this for initialization
    void OnEnable () {
        open();
	}

    void OnDisable() {
        close();

    }

    void open()
    {
        init();
    }

    void init()
    {
        TweenScale ts = TweenScale.Begin(gameObject, duration, scaleTo);
        ts.duration = duration;
        ts.delay = startDelay;
        ts.animationCurve = animationCurve;
    }

    public void close()
    {
        setDisable();
    }

    void setDisable()
    {
        gameObject.transform.localScale = new Vector3(0, 0, 0);
        gameObject.SetActive(false);
    }
}
