/*
 * Finds one shared dialog object in the 2D UI at Start, attaches a cmnUIDialog to it and exposes
 * the controller through a static instance. A dungeon menu dialog is preferred over the generic
 * one; when it is found, the generic dialog is hidden and the dungeon menu background is handed to
 * the dialog. The open calls reactivate that same object and forward to cmnUIDialog, and the
 * setters forward label, colour, face and button changes to it. Start must have run before any of
 * these, since they all use the stored dialog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class cmnUIDialogCtrl : MonoBehaviour {
    // -------------------------------------------------------
    // member
    // -------------------------------------------------------
    private static cmnUIDialogCtrl _instance = null;
    private GameObject _dialog;
    private GameObject _camera;

    // -------------------------------------------------------
    // functions
    // -------------------------------------------------------
    public GameObject GetDialog() {
        return this._dialog;
    }

    public static cmnUIDialogCtrl GetInstance() {
        return _instance;
    }

    private void Awake () {
        // The last instance to wake becomes the static one, and OnDestroy clears it.
        _instance = this.GetComponent<cmnUIDialogCtrl>();
    }
    
    // Use this for initialization
    void Start () {
        bool destroy_flg = false;

        this._dialog = GameObject.Find(string.Format("{0}/{1}/dungeon_menu/dun_dialog", bs.gui2D, bs.cam2D));
        if (null == this._dialog) {
            this._dialog = GameObject.Find(string.Format("{0}/{1}/dialog/dialog", bs.gui2D, bs.cam2D));
        } else {
            GameObject destory_object = GameObject.Find (string.Format ("{0}/{1}/dialog/dialog", bs.gui2D, bs.cam2D));
            destory_object.SetActive (false);
            destroy_flg = true;
        }

        this._camera = GameObject.Find(string.Format("/{0}/{1}", bs.gui2D, bs.cam2D));
        // No separator comes before "dai", so this looks for a sibling whose name is the camera
        // name plus "dai". When it exists, it becomes the dialog's parent and the stored camera.
        GameObject island_dai = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "dai");
        if(island_dai) {
            this._dialog.transform.parent = island_dai.transform;
            this._camera = island_dai;
        }
        // The later GetComponent<cmnUIDialog> calls in this class depend on this component being
        // added here.
        this._dialog.AddComponent<cmnUIDialog>();

        if (destroy_flg) {
            cmnUIDialog.GetInstance ().SetBKOrg (dunUIMenuBG.GetInstance ().GetObjectBk ());
            cmnUIDialog.GetInstance ().SetBK (dunUIMenuBG.GetInstance ().GetObjectBk ());
        }
    }
    
    void OnDestroy() {
        _instance = null;
    }

    public bool IsOpenDialog() {
        // An inactive dialog counts as closed without asking its component.
        if (this._dialog.activeInHierarchy == false) {
            return false;
        }
        return this._dialog.GetComponent<cmnUIDialog>().IsOpen();
    }

    public void DestroyDialog() {
        this._dialog.SetActive(false);
    }
    
    private cmnUIDialog CreateDialog() {
        // No new dialog is built; the one stored object is reactivated, so every open reuses it.
        this._dialog.SetActive(true);
        return this._dialog.GetComponent<cmnUIDialog>();
    }

    public void OpenModalDialog(cmnUIDialog.eTYPE type, string msg, bool b_set_front = false) {
        cmnUIDialog dialog = this.CreateDialog();
        StartCoroutine(this.RoutineWaitInitialize(dialog));
        dialog.OpenModal(msg, type, b_set_front);
    }

    public void OpenDialog(cmnUIDialog.eTYPE type, string msg, bool b_set_front = false) {
        cmnUIDialog dialog = this.CreateDialog();
        StartCoroutine(this.RoutineWaitInitialize(dialog));

        if (dialog == null) {
            Debug.LogError (string.Empty);
        }

        dialog.OpenModeless(msg, type, b_set_front);
    }
    
    public void SetDialogButton(cmnUIDialog.eBUTTON type, string msg) {
        this._dialog.GetComponent<cmnUIDialog>().SetButton(type, msg);
    }
    
    public void SetCaption(string msg) {
        this._dialog.GetComponent<cmnUIDialog>().SetCaption(msg);
    }

    public void SetCaptionColor(Color top, Color bottom) {
        this._dialog.GetComponent<cmnUIDialog>().SetCaptionColor(top, bottom);
    }
    
    public void SetFace(int now_pos) {
        this._dialog.GetComponent<cmnUIDialog>().SetFace(now_pos);
    }

    public void SetCloseButtonEnable() {
        this._dialog.GetComponent<cmnUIDialog>().SetButtonEnable(cmnUIDialog.eBUTTON.CLOSE, true);
    }

    public void SetCloseButtonDisable() {
        this._dialog.GetComponent<cmnUIDialog>().SetButtonEnable(cmnUIDialog.eBUTTON.CLOSE, false);
    }

    private IEnumerator RoutineWaitInitialize(cmnUIDialog dialog) {
        // Yields once per frame until the dialog's result leaves NONE, and does nothing else.
        while(dialog.GetResult() == cmnUIDialog.eRESULT.NONE) {
            yield return null; 
        }
    }
}
