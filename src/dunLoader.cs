using UnityEngine;

public class dunLoader : bsSceneLoader {
	public dunLoader() {
	}
	
	public void Setup() {
		Debug.Log("Loader Setup");

		// Dungeon data is re-applied only when coming from the city, where a run is prepared. Otherwise the flag
		// stays true and only resources are awaited.
		if (bsSingleton<bsSceneManager>.Instance.Prev == bsSCENEID.CITY) {
            isDunReqComplete = false;
            bsSingleton<gdUserData>.Instance.Dungeon.Apply(() => { isDunReqComplete = true; });
        }
	}

	public void Update() {
	}

	public bool IsComplete() {
		return bsSingleton<bsResourceManager>.Instance.IsComplete() && isDunReqComplete;
	}

    // ユーザーデータリクエスト完了
    private bool isDunReqComplete = true;
}
