/*
 * Tests drive the title's log-in without the title panels. StartTitle picks the server and online
 * or offline mode. Login loads the saved local data and pumps a cmnNetEasyLogin until it finishes.
 * Switch runs the title's own switcher until the scene leaves TITLE. Tests call them in that order
 * and check the result, the local user data, the server's user count and the scene reached. The
 * xUnit "engine" collection keeps these tests from running in parallel with others that share the
 * same singletons.
 */
using System;
using UnityEngine;
using WizServer;
using Xunit;
using Xunit.Abstractions;

/// <summary>The log-in from the title (offline and online), the local user data kept and reloaded, and a refused log-in.</summary>
[Collection("engine")]
public class LoginTests
{
	readonly ITestOutputHelper output;

	public LoginTests(ITestOutputHelper output)
	{
		this.output = output;
	}

	/// <summary>
	/// Writes to both the xUnit output and the console, so a line shows in the test report and in a
	/// console run.
	/// </summary>
	void Log(string line)
	{
		output.WriteLine(line);
		Console.WriteLine(line);
	}

	/// <summary>The title scene with a server choice (2 offline, 0 online), as titleMain reads it.</summary>
	internal static void StartTitle(int serverId, string serverUrl)
	{
		// Set before the scene boots; a null URL, as StartTitle(2, null) passes, deletes the
		// variable.
		Environment.SetEnvironmentVariable("WIZ_SERVER", serverUrl);
		Boot.Start(bsSCENEID.TITLE, 10);
		PlayerPrefs.SetInt("ServerId_Key", serverId);
		// Only id 2 turns offline mode on; any other id, 0 included, leaves the network manager
		// online.
		bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = (serverId == 2);
	}

	/// <summary>What titleMain.RoutineLogin does up to the end of cmnNetEasyLogin (the title panels are not built headless).</summary>
	internal static cmnNetEasyLogin Login()
	{
		// Loading first is what lets a saved user be found again: the reload test replaces
		// LocalUserData and relies on this load to get it back.
		bs.Instance.LoadLocalUserData();
		cmnNetEasyLogin login = new cmnNetEasyLogin(null, true, false);
		// At most 600 rounds of update, one frame and a 2 ms sleep while unfinished. The sleep
		// gives the server's thread time to answer. Worst case is about 600 frames plus 1.2 s.
		for (int i = 0; i < 600 && !login.IsFinished(); i++)
		{
			login.Update();
			Boot.Frames(1);
			if (!login.IsFinished()) System.Threading.Thread.Sleep(2);
		}
		// The message carries Result, so a log-in stuck in a retry or error state shows why.
		Assert.True(login.IsFinished(), "login did not finish, Result=" + login.Result);
		return login;
	}

	/// <summary>The title's own switcher, as RoutineLogin runs it after a successful log-in.</summary>
	internal static void Switch()
	{
		// The switcher sits on the same "/_exe" object as titleMain and runs as its coroutine.
		titleMain title = Boot.Find<titleMain>("/_exe");
		title.StartCoroutine(title.GetComponent<cmnUILoginSwitcher>().Switch());
		// Stops as soon as the scene is no longer TITLE, or after 600 frames; nothing is asserted
		// here, so callers check the scene themselves.
		for (int i = 0; i < 600 && bsSingleton<bsSceneManager>.Instance.Current == bsSCENEID.TITLE; i++)
		{
			Boot.Frames(1);
		}
	}

	[Fact]
	public void OfflineLoginCreatesUserOnDeviceAndGoesToTutorial()
	{
		using (GameServer server = new GameServer())
		{
			// A server is up and named, but offline mode answers everything on the device.
			server.Start();
			StartTitle(2, server.BaseUrl);
			Log("offline before: IsUserDataCreated=" + bsSingleton<LocalUserData>.Instance.IsUserDataCreated + " scene=" + bsSingleton<bsSceneManager>.Instance.Current);

			cmnNetEasyLogin login = Login();
			LocalUserData data = bsSingleton<LocalUserData>.Instance;
			Log("offline after login: Result=" + login.Result + " IsUserDataCreated=" + data.IsUserDataCreated + " gold=" + data.UserParam.Data.gold_wallet + " user_name=" + bsSingleton<gdUserData>.Instance.UserName + " server users=" + server.UserCount);
			Assert.Equal(cmnNetBase.RESULT.SUCCESS, login.Result);
			Assert.True(data.IsUserDataCreated);
			Assert.Equal(LocalUserData.INIT_GOLD, data.UserParam.Data.gold_wallet);
			// Zero server users shows offline mode answered on the device even with a reachable
			// server URL set.
			Assert.Equal(0, server.UserCount);

			Switch();
			Log("offline after switch: scene=" + bsSingleton<bsSceneManager>.Instance.Current);
			Assert.Equal(bsSCENEID.TUTORIAL, bsSingleton<bsSceneManager>.Instance.Current);
		}
	}

	[Fact]
	public void OnlineLoginCreatesUserOnServerAndSecondLoginFindsIt()
	{
		using (GameServer server = new GameServer())
		{
			server.Start();
			StartTitle(0, server.BaseUrl);
			Log("online before: server users=" + server.UserCount + " IsUserDataCreated=" + bsSingleton<LocalUserData>.Instance.IsUserDataCreated);

			cmnNetEasyLogin first = Login();
			// Kept to compare with the server's record and with the id after the second log-in.
			int userId = bsSingleton<gdUserData>.Instance.UserId;
			Log("online first login: Result=" + first.Result + " server users=" + server.UserCount + " user_id=" + userId + " IsUserDataCreated=" + bsSingleton<LocalUserData>.Instance.IsUserDataCreated);
			Assert.Equal(cmnNetBase.RESULT.SUCCESS, first.Result);
			Assert.Equal(1, server.UserCount);
			Assert.True(bsSingleton<LocalUserData>.Instance.IsUserDataCreated);
			// The server keys users by the device id string the log-in sent.
			GameServer.User user = server.FindUser(cmnNetEasyLogin.GetDeviceID().ToString());
			Log("online server user: user_id=" + user.user_id + " user_name=" + user.user_name + " user_data_created=" + user.user_data_created);
			Assert.Equal(user.user_id, userId);
			Assert.Equal(1, user.user_data_created);
			bs.Instance.SaveLocalUserData();

			// The second log-in is offered the server's data; it keeps the local one (the dialog's LEFT).
			bsSingleton<LocalUserData>.Instance.IsDownloadRefused = true;
			// Saved after setting the flag, because Login starts by loading the local data from
			// storage.
			bs.Instance.SaveLocalUserData();
			cmnNetEasyLogin second = Login();
			Log("online second login: Result=" + second.Result + " server users=" + server.UserCount + " user_id=" + bsSingleton<gdUserData>.Instance.UserId);
			Assert.Equal(cmnNetBase.RESULT.SUCCESS, second.Result);
			// Still one user with the same id: the second log-in found the first user rather than
			// registering another.
			Assert.Equal(1, server.UserCount);
			Assert.Equal(userId, bsSingleton<gdUserData>.Instance.UserId);

			Switch();
			Log("online after switch: scene=" + bsSingleton<bsSceneManager>.Instance.Current);
			Assert.Equal(bsSCENEID.TUTORIAL, bsSingleton<bsSceneManager>.Instance.Current);
		}
	}

	[Fact]
	public void SavedUserIsLoadedAgainAndNotCreatedAnew()
	{
		StartTitle(2, null);
		Login();
		LocalUserData before = bsSingleton<LocalUserData>.Instance;
		// Spending 200 makes a reload distinguishable from a fresh user, who would have exactly
		// INIT_GOLD.
		before.UserParam.RemoveGold(200);
		int gold = before.UserParam.Data.gold_wallet;
		bs.Instance.SaveLocalUserData();

		// Starting again: a fresh LocalUserData, then the title's load and log-in, which must keep the saved user.
		bsSingleton<LocalUserData>.UpdateInstance(new LocalUserData());
		// The new instance starts with no user, so the true asserted after the log-in can only
		// come from the load.
		Assert.False(bsSingleton<LocalUserData>.Instance.IsUserDataCreated);
		cmnNetEasyLogin again = Login();
		LocalUserData after = bsSingleton<LocalUserData>.Instance;
		Log("reload: before name=" + before.User.user_name + " gold=" + gold + " parties=" + before.Party.Count
			+ " / after login again: Result=" + again.Result + " name=" + after.User.user_name + " gold=" + after.UserParam.Data.gold_wallet + " parties=" + after.Party.Count + " IsUserDataCreated=" + after.IsUserDataCreated);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, again.Result);
		Assert.NotSame(before, after);
		Assert.True(after.IsUserDataCreated);
		// For example, INIT_GOLD of 1000 would come back as 800, not reset to 1000.
		Assert.Equal(LocalUserData.INIT_GOLD - 200, after.UserParam.Data.gold_wallet);
		// the log-in's default name, kept from the first log-in (bsNetReqBridgeLogin.RecvLocal hands the user on)
		Assert.Equal("Adventurer", after.User.user_name);
		Assert.Equal(before.User.user_name, after.User.user_name);
		Assert.Equal(before.Party.Count, after.Party.Count);
	}

	[Fact]
	public void OldClientIsSentBackToTitle()
	{
		using (GameServer server = new GameServer())
		{
			// The server requires client version 50000; the test expects the log-in to end with
			// RESULT.TITLE and no user created.
			server.MinClientVersion = 50000;
			server.Start();
			StartTitle(0, server.BaseUrl);

			cmnNetEasyLogin login = Login();
			Log("old client: Result=" + login.Result + " IsChangeScene=" + login.IsChangeScene() + " server users=" + server.UserCount);
			Assert.Equal(cmnNetBase.RESULT.TITLE, login.Result);
			Assert.True(login.IsChangeScene());
			Assert.Equal(0, server.UserCount);

			login.ChangeDefaultScene();
			Log("old client: scene asked by ChangeDefaultScene=" + bsSingleton<bsSceneManager>.Instance.Next);
			// Checked on Next, because no frame runs after ChangeDefaultScene to make the request
			// current.
			Assert.Equal(bsSCENEID.TITLE, bsSingleton<bsSceneManager>.Instance.Next);
		}
	}
}
