/*
 * Shares one tutorial UI root among all users of this base class. The first LoadPrefab builds it
 * under the 2D GUI camera, finds the explain window, finger cursor, objective window and backdrop,
 * and hides them; later calls return the same root. A static count pairs loads with unloads, and
 * only the unload that brings it to zero destroys the root and clears the static handles, which
 * every subclass shares.
 */
using UnityEngine;

// ---------------------------------------------------------------------------
// type:class
// role:UIチュートリアルウインドウベース
// name:cmnUITutorialWindowBase
// ---------------------------------------------------------------------------
public class cmnUITutorialWindowBase : MonoBehaviour {

    // ---------------------------------------------------------------------------
    static int s_refCount = 0;
    static GameObject s_rootGo = null;

    // ---------------------------------------------------------------------------
    public static GameObject rootBackGo { get; private set; }
    protected static GameObject explainGo;
    protected static GameObject fingerGo;
    protected static GameObject objectiveGo;

    // ---------------------------------------------------------------------------
    static protected GameObject LoadPrefab()
    {
        // The count rises on every call, including the cached return below, so each call needs one
        // matching UnLoadPrefab.
        s_refCount++;

        if (null != s_rootGo)
        {
            return s_rootGo;
        }

        // The root is loaded from the Resources path rather than a download bundle. Its scale is
        // reset to one after being parented under the 2D camera.
        GameObject camera = GameObject.Find(string.Format("{0}/{1}", bs.gui2D, bs.cam2D));
        s_rootGo = cmnUIUtility.CreatePrefab(Table.eResourceTable.tutorial_win, false);
        s_rootGo.transform.parent = camera.transform;
        s_rootGo.transform.localScale = Vector3.one;

        // In the city scene every child, inactive ones included, moves to the Gui2DDai layer.
        if (bsSingleton<bsSceneManager>.Instance.Current == bsSCENEID.CITY)
        {
            Transform[] transforms = s_rootGo.GetComponentsInChildren<Transform>(true);
            foreach (Transform t in transforms)
            {
                t.gameObject.layer = LayerMask.NameToLayer("Gui2DDai");
            }
        }

        explainGo = bsExtensionGameObject.FindInChildren(s_rootGo, "tutorial_explain_win");
        cmnUIVisibleCtrl.SetLabel(
            bsExtensionGameObject.FindInChildren(explainGo, "Label_btn00"),
            cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_DoungeonSuspendB)
            );
        
        fingerGo = bsExtensionGameObject.FindInChildren(s_rootGo, "tutorial_finger_cur");
        objectiveGo = bsExtensionGameObject.FindInChildren(s_rootGo, "tutorial_objective_win");
        rootBackGo = bsExtensionGameObject.FindInChildren(s_rootGo, "tutorial_bk");
        
        explainGo.SetActive(false);
        fingerGo.SetActive(false);
        objectiveGo.SetActive(false);
        rootBackGo.SetActive(false);

        Debug.Log("cmnUITutorialWindowBase.LoadPrefab: "+ s_rootGo.name);
        return s_rootGo;
    }

    // ---------------------------------------------------------------------------
    static protected void UnLoadPrefab()
    {
        s_refCount--;

        if (s_refCount != 0)
        {
            return;
        }

        if (null != s_rootGo)
        {
            Debug.Log("DestroyPrefab: " + s_rootGo.name);
            // Unity defers Destroy to the end of the frame, but the handles are cleared at once,
            // so a LoadPrefab in the same frame builds a fresh root.
            UnityEngine.Object.Destroy(s_rootGo);
        }
        s_rootGo = null;
        explainGo = null;
        fingerGo = null;
        objectiveGo = null;
        rootBackGo = null;
    }
}
