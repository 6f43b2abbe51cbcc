using UnityEngine;

/// <summary>
/// 著作権表示のロード
/// </summary>
public class copyrightLoader : bsSceneLoader
{
    /// <summary>
    /// ロード開始
    /// </summary>
    public void Setup()
    {
        Debug.Log("Loader Setup");
    }

    /// <summary>
    /// 更新
    /// </summary>
    public void Update()
    {
    }

    /// <summary>
    /// ロード完了
    /// </summary>
    /// <returns></returns>
    public bool IsComplete()
    {
        return (true);
    }
}
