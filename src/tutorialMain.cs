/*
 * Builds the tutorial scene. It adds a 1365×768 town background behind other widgets, and attaches
 * the tutorial sequence, input window and tutorial-mode message window. It then starts prologue
 * music and fades in. The game-start tutorial sequence begins only after the fade finishes.
 */
using System.Collections;
using UnityEngine;

public class tutorialMain : MonoBehaviour
{
    private const int BG_WIDTH = 1365;

    private const int BG_HEIGHT = 768;

    public cityBgmManager SoundManager
    {
        get;
        set;
    }

    private void Awake()
    {
        // The BGM manager is created in Awake, so SoundManager is set before any Start of this
        // scene runs.
        SoundManager = new cityBgmManager();
        SoundManager.Create();
    }

    private void Start()
    {
        UITexture bgTexture = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/bg").AddComponent<UITexture>();
        ((UIWidget)bgTexture).mainTexture = bsResourceManager.LoadSyncDownload<Texture>(Table.eResourceTable.town_bg, gdAssetBundleHolder.SCOPE.SCENE);
        ((UIWidget)bgTexture).depth = -1;
        ((UIWidget)bgTexture).width = BG_WIDTH;
        ((UIWidget)bgTexture).height = BG_HEIGHT;
        ((Component)this).gameObject.AddComponent<tutorialSequence>();
        GameObject inputWindow = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/input_win");
        inputWindow.AddComponent<tutorialUIInput>();
        cmnUIMessageWindow messageWindow = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/wnd_msg").AddComponent<cmnUIMessageWindow>();
        messageWindow.SetMode(cmnUIMessageWindow.eMode.TUTOREAL);
        bsSingleton< bsSoundManager>.Instance.BGM.LoadPlay(Table.eSoundBGMTable.BGM_PROLOGUE);
        ((MonoBehaviour)this).StartCoroutine("RoutineStart");
        cmnUIUtility.SceneInitialize();
    }

    /// <summary>
    /// The fade-in is started on the first synchronous step, and the loop then polls once per
    /// frame. tutorialSequence was added earlier in Start, so it exists by the time the sequence is
    /// requested.
    /// </summary>
    private IEnumerator RoutineStart()
    {
        (bsSingleton<bsFadeManager>.Instance).Play(true);
        while (!bsSingleton<bsFadeManager>.Instance.IsFinish())
        {
            yield return (object)null;
        }
        tutorialSequence.GetInstance().StartSequence(Table.eTutorialSequenceTable.GAME_START_TUTORIAL);
    }
}
