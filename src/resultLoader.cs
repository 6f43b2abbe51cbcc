using UnityEngine;

/// <summary>
/// リザルト画面のロード処理
/// </summary>
public class resultLoader : bsSceneLoader
{
    /// <summary>
    /// ロード開始
    /// </summary>
    public void Setup()
    {
        Debug.Log("resultLoader.Setup");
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
