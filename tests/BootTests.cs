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

	// The copyright scene's panel (an engine scene, not in the repo): the three logos copyrightMain
	// finds under /_gui2D/_cam2D/copyright, each a widget with an alpha tween from hidden to shown.
	static void BuildCopyrightPanel()
	{
		GameObject panel = new GameObject("copyright");
		panel.transform.parent = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D).transform;
		foreach (string name in new[] { "logo_fe", "logo_dramevio", "logo_mv" })
		{
			GameObject logo = new GameObject(name);
			logo.transform.parent = panel.transform;
			logo.AddComponent<UITexture>();
			TweenAlpha fade = logo.AddComponent<TweenAlpha>();
			fade.from = 0f;
			fade.to = 1f;
			fade.duration = 0.5f;
			fade.enabled = false;
		}
	}

	// Runs frames until the scene manager is on TITLE (or the limit); gives the seconds it took.
	static float RunToTitle(int limit, System.Action eachFrame)
	{
		float start = Time.time;
		for (int i = 0; i < limit && bsSingleton<bsSceneManager>.Instance.Current != bsSCENEID.TITLE; i++)
		{
			if (eachFrame != null) { eachFrame(); }
			Boot.Frames(1);
		}
		System.Console.WriteLine("copyright -> " + bsSingleton<bsSceneManager>.Instance.Current + " after " + (Time.time - start) + " s, level " + Application.loadedLevelName);
		return Time.time - start;
	}

	[Fact]
	public void CopyrightLogosMoveToTitleByThemselves()
	{
		Boot.Start(bsSCENEID.COPYRIGHT, 0);
		BuildCopyrightPanel();

		float took = RunToTitle(1000, null);

		Assert.Equal(bsSCENEID.TITLE, bsSingleton<bsSceneManager>.Instance.Current);
		// three logos, each shown 1.5 s with its fades, then the screen fade-out
		Assert.True(took > 3 * (1.5f + 0.5f + 0.5f), "took " + took);
		Boot.Frames(5);
		Assert.Equal("title", Application.loadedLevelName);
		Assert.True(Boot.Find<titleMain>("/_exe") != null);
	}

	[Fact]
	public void CopyrightTapsCutTheLogoWaits()
	{
		Boot.Start(bsSCENEID.COPYRIGHT, 0);
		BuildCopyrightPanel();

		// a finger comes down every frame
		float took = RunToTitle(1000, () => Input.RaiseTouch(new Touch { fingerId = 0, phase = TouchPhase.Began }));

		Assert.Equal(bsSCENEID.TITLE, bsSingleton<bsSceneManager>.Instance.Current);
		// only the fades are left: each 1.5 s wait was cut short
		Assert.True(took < 3 * (1.5f + 0.5f + 0.5f) - 3f, "took " + took);
	}

	// Each scene the host can start runs its frames; a missing panel is only logged.
	[Theory]
	[InlineData(bsSCENEID.TITLE, "title")]
	[InlineData(bsSCENEID.TUTORIAL, "tutorial")]
	[InlineData(bsSCENEID.CITY, "city")]
	[InlineData(bsSCENEID.DUNGEON, "dungeon")]
	[InlineData(bsSCENEID.RESULT, "result")]
	public void EachSceneStartsAndRuns(bsSCENEID scene, string level)
	{
		Boot.Start(scene, 300);

		System.Console.WriteLine(scene + ": after 300 frames level " + Application.loadedLevelName + ", scene manager on " + bsSingleton<bsSceneManager>.Instance.Current);
		Assert.Equal(level, Application.loadedLevelName);
		Assert.True(bs.Instance != null);
		Assert.True(GameObject.Find("/" + bs.exe) != null);
		// resultMain.Awake puts the 3D view's texture on /_exe/render_tex before it looks for a panel
		if (scene == bsSCENEID.RESULT) { Assert.NotNull(GameObject.Find("/" + bs.exe).transform.Find("render_tex").GetComponent<gilgameshUITexture>()); }
	}
}
