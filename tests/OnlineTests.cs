using System;
using System.Threading;
using UnityEngine;
using WizServer;
using Xunit;
using Xunit.Abstractions;

[Collection("engine")]
public class OnlineTests : IDisposable
{
	readonly ITestOutputHelper m_out;
	readonly GameServer m_server;

	public OnlineTests(ITestOutputHelper output)
	{
		m_out = output;
		m_server = new GameServer();
		m_server.Start();
		Environment.SetEnvironmentVariable("WIZ_SERVER", m_server.BaseUrl);
	}

	public void Dispose()
	{
		m_server.Stop();
	}

	void Log(string s)
	{
		m_out.WriteLine(s);
		Console.WriteLine(s);
	}

	/// <summary>Runs frames until done() or the frame limit; the server answers on its own thread.</summary>
	static bool Pump(Func<bool> done, int maxFrames = 600)
	{
		for (int i = 0; i < maxFrames; i++)
		{
			if (done()) return true;
			Boot.Frames(1);
			Thread.Sleep(2);
		}
		return done();
	}

	/// <summary>Boots to the title and logs in online as the given device (null: a new one).</summary>
	string Login(string deviceId)
	{
		Boot.Start(bsSCENEID.TITLE, 10);
		if (deviceId != null)
		{
			PlayerPrefs.SetString("DeviceID", deviceId);
			// This device once declined the server's copy of its progress: no download prompt.
			bsSingleton<LocalUserData>.Instance.IsDownloadRefused = true;
		}
		bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = false;
		cmnNetEasyLogin login = new cmnNetEasyLogin(null, true, false);
		Assert.True(Pump(() => { login.Update(); return login.IsFinished(); }));
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, login.Result);
		Log("login " + login.Result + " id=" + bsSingleton<gdUserData>.Instance.UserId + " friend_code=" + bsSingleton<gdUserData>.Instance.FriendCode);
		return cmnNetEasyLogin.GetDeviceID().ToString();
	}

	/// <summary>Runs a cmnNet* job to its end.</summary>
	static T Run<T>(T net) where T : cmnNetBase
	{
		Assert.True(Pump(() => net.IsFinished()));
		return net;
	}

	[Fact]
	public void FriendRequestAcceptedThenRemoved()
	{
		string devA = Login(null);
		int idA = bsSingleton<gdUserData>.Instance.UserId;
		int codeA = bsSingleton<gdUserData>.Instance.FriendCode;

		// B finds A by friend code and sends a request.
		string devB = Login(null);
		int idB = bsSingleton<gdUserData>.Instance.UserId;
		long found = 0;
		Run(new cmnNetFriendSearch(r => { if (r.user_info != null) found = r.user_info.user_id; return true; }, codeA.ToString()));
		Log("B search " + codeA + " -> user " + found);
		Assert.Equal(idA, found);
		cmnNetFriendRequest req = Run(new cmnNetFriendRequest(null, (int)found));
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, req.Result);
		Log("B request sent=" + req.FriendRequest + " requested=" + string.Join(",", bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_requested));

		// A sees it in the online mail and accepts.
		Login(devA);
		cmnNetMailOnlineReceive.ClearTimeLastRequest();
		Run(new cmnNetMailOnlineReceive());
		var requests = bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_request;
		Log("A mail requests=" + requests.Count + (requests.Count > 0 ? " from " + requests[0].m_id : ""));
		Assert.Single(requests);
		Assert.Equal(idB, requests[0].m_id);
		Run(new cmnNetFriendReceipt(null, requests[0].m_reqId));
		Log("A friends after accept: " + Friends());
		Assert.Equal(new[] { idB }, FriendIds());

		// B's list shows A too; then B removes A and both lists are empty.
		Login(devB);
		Run(new cmnNetFriendList(null));
		Log("B friends: " + Friends());
		Assert.Equal(new[] { idA }, FriendIds());
		Run(new cmnNetFriendRemove(null, idA));
		Log("B friends after remove: " + Friends());
		Assert.Empty(FriendIds());
		Login(devA);
		Run(new cmnNetFriendList(null));
		Log("A friends after remove: " + Friends());
		Assert.Empty(FriendIds());
	}

	static int[] FriendIds()
	{
		return bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_list.ConvertAll(e => e.m_id).ToArray();
	}

	static string Friends()
	{
		return "[" + string.Join(",", FriendIds()) + "]";
	}

	[Fact]
	public void LoginOnline()
	{
		string a = Login(null);
		Log("A login " + bsSingleton<gdUserData>.Instance.UserId + " code=" + bsSingleton<gdUserData>.Instance.FriendCode);
	}
}
