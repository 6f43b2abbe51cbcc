/*
 * A minimap marker that follows one dunOpeBase. Create subscribes to that object's removal and
 * visibility events, then places and scales the marker through the parent's MinimapMap and copies
 * the object's current visibility. Update re-projects the position each frame, and the marker
 * destroys itself once the tracked object is removed or, through Unity's overloaded null
 * comparison, destroyed.
 */
using UnityEngine;

public class dunMinimapViewObject : MonoBehaviour
{
    private dunMinimapManager m_parent;
    private dunOpeBase m_opeBase;

    public void Create(dunMinimapManager parent, dunOpeBase opeBase)
    {
        m_parent = parent;
        // Subscription happens before the map checks, so removal and visibility still reach the
        // marker even when no map exists yet.
        SetOpeBase(opeBase);

        if (null == m_parent) return;
        if (null == m_parent.MinimapMap) return;

        gameObject.transform.position = m_parent.MinimapMap.WorldToMinimapPos(m_opeBase.transform.position);

        float scale = m_parent.MinimapMap.WorldToMinimapScale;
        Vector3 scal = new Vector3(scale, scale, scale);
        // Multiplies the prefab's own scale per axis: localScale (2,1,2) with a map scale of 0.5
        // becomes (1,0.5,1); a second Create would compound it.
        scal.Scale(gameObject.transform.localScale);
        gameObject.transform.localScale = scal;

        SetVisible(opeBase.Visible);
    }
    private void OnDestroy()
    {
        ClearOpeBase();
    }

    private void SetOpeBase(dunOpeBase opeBase)
    {
        m_opeBase = opeBase;
        m_opeBase.EventOnRemoveBase += OnRemoveBase;
        m_opeBase.EventOnVisibleChange += OnVisibleChange;
    }

    private void ClearOpeBase()
    {
        if (null == m_opeBase) return;

        m_opeBase.EventOnRemoveBase -= OnRemoveBase;
        m_opeBase.EventOnVisibleChange -= OnVisibleChange;
        m_opeBase = null;
    }

    private void Update()
    {
        if (null == m_opeBase)
        {
            Destroy(gameObject);
            return;
        }

        if (null == m_parent) return;
        if (null == m_parent.MinimapMap) return;

        gameObject.transform.position = m_parent.MinimapMap.WorldToMinimapPos(m_opeBase.transform.position);
    }

    private void OnRemoveBase()
    {
        // Unsubscribes at once because Destroy is deferred; OnDestroy later sees null and returns.
        ClearOpeBase();
        Destroy(gameObject);
    }

    private void OnVisibleChange(bool visible)
    {
        SetVisible(visible);
    }

    private void SetVisible(bool visible)
    {
        if (null == renderer) return;
        // Skips writing when the renderer already matches.
        if (renderer.enabled == visible) return;
        renderer.enabled = visible;
    }
}
