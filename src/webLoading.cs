/*
 * Spins the net_txt_ic child of _go as a loading indicator, stepping by -45 degrees every 0.1 s
 * and looping every 0.8 s. SetVisible toggles the object and restarts the spin.
 */
using UnityEngine;

public class webLoading : MonoBehaviour
{
    const int DIV_COUNT = 8;
    const int DIV_ROT = (360 / DIV_COUNT);

    const float ANIMATION_SEC = 0.1f;

    public GameObject _go;

    private GameObject _child;

    private float deltaSec = 0;

    void Awake()
    {
        this._child = this._go.FindInChildren("net_txt_ic");
    }

    void Update()
    {
        this.deltaSec += Time.deltaTime;

        while (this.deltaSec >= (DIV_COUNT * ANIMATION_SEC))
        {
            this.deltaSec -= (DIV_COUNT * ANIMATION_SEC);
        }

        // At deltaSec 0.35, rno is 3 and the angle is -135 degrees.
        int rno = (int)(Mathf.Abs(this.deltaSec / ANIMATION_SEC));

        _child.transform.eulerAngles = new Vector3(0f, 0f, (rno * -DIV_ROT));
    }

    public bool IsVisible()
    {
        return base.gameObject.activeSelf;
    }

    public bool SetVisible(bool flag)
    {
        bool ret = false;

        if (base.gameObject.activeSelf != flag)
        {
            base.gameObject.SetActive(flag);

            ret = true;
        }
        if (flag)
        {
            this.deltaSec = 0;
            // Running Update at once sets the first angle before the next frame.
            this.Update();
        }

        return ret;
    }
}
