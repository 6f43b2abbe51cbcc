/*
 * At startup, checks on Android whether the main expansion (OBB) file can be found under the
 * external storage path, and asks GooglePlayDownloader to fetch it when it cannot; it then loads
 * scene index 1. The coroutine calls Download every 3 seconds until the check finishes without an
 * exception. A static flag makes the path check run only once per process.
 */
using System.Collections;
using UnityEngine;

public class DownloadObb : MonoBehaviour
{
    static private bool obbChecked = false;

    private string mainPath = null;

    void Start()
    {
        StartCoroutine(MakeSureObbPresent());
    }

    /// <summary>
    /// OBBファイルのダウンロード記録をチェック、ステート参照して
    /// 起動時処理を整理
    /// </summary>
    /// <returns></returns>
    IEnumerator MakeSureObbPresent()
    {
        // WaitForSeconds runs on scaled time, so a time scale of zero left by an earlier scene
        // would stop the retry wait and the start wait from ever ending.
        Time.timeScale = 1f;

        bool javaCheck;

        while (!Download(out javaCheck))
        {
            yield return new WaitForSeconds(3.0f);
            if ( Debugger.IsDeveloper ) { Debug.LogWarning("Restarting download request"); }
        }

        Time.timeScale = 1f;

        // ここのタイミングでwaitしない
        // しないとcs側でbundleをロードできない

        yield return new WaitForSeconds(0.5f);

        StartGame();
    }

    void StartGame()
    {
        Application.LoadLevel(1); // Load the Title Screen scene
    }

    private void DownloadOBB_Internal(out bool javaCheck)
    {
        javaCheck = false;

        // Once a check has succeeded on Android, every later call returns here with javaCheck
        // false, even from a new instance after a scene reload, because the flag is static.
        if (obbChecked)
         return;

        if (GooglePlayDownloader.RunningOnAndroid())
        {
            javaCheck = true;
            string expPath = GooglePlayDownloader.GetExpansionFilePath();

            if ( Debugger.IsDeveloper ) { Debug.Log("Expansion path is " + expPath); }

            if (expPath == null)
            {
                throw new UnityException("External storage is not available!");
            }
            if (expPath != null)
            {
                this.mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);

                if (Debugger.IsDeveloper) Debug.Log("Main = ..." + (mainPath == null ? " NOT AVAILABLE" : mainPath.Substring(expPath.Length)));

                if (mainPath == null)
                {
                    GooglePlayDownloader.FetchOBB();
                }
            }

            obbChecked = true;
        }
    }

    public bool Download(out bool javaCheck)
    {
        javaCheck = false;

        bool result;

        try
        {
            this.DownloadOBB_Internal(out javaCheck);

            result = true;
        }
        catch (System.Exception ex)
        {
            result = false;
            if (Debugger.IsDeveloper) Debug.LogException(ex);
            if (Debugger.IsDeveloper) Debug.LogWarning(ex.ToString());
        }

        return result;
    }
}
