using UnityEngine;
using Xunit;

[Collection("engine")]
public class BootTests
{
	[Fact]
	public void BootsToCopyrightThenTitle()
	{
		Boot.Start(bsSCENEID.COPYRIGHT, 10);

		// bs.Awake made its singletons and the game data holders.
		Assert.True(bs.Instance != null);
		Assert.True(bs.App != null);
		Assert.NotNull(bsSingleton<bsSceneManager>.Instance);
		Assert.NotNull(bsSingleton<bsTaskManager>.Instance);
		Assert.NotNull(bsSingleton<bsResourceManager>.Instance);
		Assert.NotNull(bsSingleton<bsInputTouch>.Instance);
		Assert.NotNull(bsSingleton<bsSoundManager>.Instance);
		Assert.NotNull(bsSingleton<bsNetworkManager>.Instance);
		Assert.NotNull(bsSingleton<LocalUserData>.Instance);
		Assert.NotNull(bsSingleton<gdTableHolder>.Instance);
		Assert.NotNull(bsSingleton<gdUserData>.Instance);
		Assert.NotNull(bsSingleton<gdAssetBundleHolder>.Instance);
		Assert.NotNull(bsSingleton<bsEffectUiManager>.Instance);

		Assert.Equal(bsSCENEID.COPYRIGHT, bsSingleton<bsSceneManager>.Instance.Current);
		Assert.Equal("copyright", Application.loadedLevelName);
		Assert.True(Boot.Find<copyrightMain>("/_exe") != null);
		Assert.True(GameObject.Find("/_exe").activeSelf);	// bsScene's loader finished
		Assert.NotNull(bsSingleton<bsFadeManager>.Instance);

		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.TITLE);
		Boot.Frames(10);

		Assert.Equal(bsSCENEID.TITLE, bsSingleton<bsSceneManager>.Instance.Current);
		Assert.Equal(bsSCENEID.COPYRIGHT, bsSingleton<bsSceneManager>.Instance.Prev);
		Assert.Equal("title", Application.loadedLevelName);
		Assert.True(Boot.Find<copyrightMain>("/_exe") == null);
		Assert.True(Boot.Find<titleMain>("/_exe") != null);
		// titleMain.Start began: its first step fades the new scene in (the fade tween heads to 0).
		Assert.Equal(0f, GameObject.Find("/_gui2D/_fade").GetComponent<TweenAlpha>().to);
		// The first scene's _sys is kept; the title scene's own copy destroyed itself.
		Assert.True(bs.Instance != null);
		Assert.Single(System.Array.FindAll(Object.FindObjectsOfType<bs>(), b => b != null));
	}
}
