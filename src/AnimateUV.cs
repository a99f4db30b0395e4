/*
 * Pulses a panel's color between its own and 40% alpha, and slides an image's texture sideways
 * whenever the moving background object is active.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnimateUV: MonoBehaviour
{

    public GameObject MovingBg;
    public RawImage image;
    public RectTransform ChangeAlphaBg;
    private float scrollSpeed = 0.02f;

    void Start () {
    LeanTween.color(ChangeAlphaBg, new Color(1,1,1,0.4f), 2f).setLoopPingPong();
    }

    void LateUpdate() {
        // The offset climbs from 0 to 0.3 over 15 seconds, then wraps: at time 20, 0.4 becomes
        // 0.1.
        float x      = Mathf.Repeat (Time.time * scrollSpeed, .3f);
        if(MovingBg.activeSelf){
        image.uvRect = new Rect(x, 0, 1, 1);
        }
    }
}
