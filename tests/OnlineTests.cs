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
		}
		bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = false;
		cmnNetEasyLogin login = new cmnNetEasyLogin(null, true, false);
		Assert.True(Pump(() => { login.Update(); return login.IsFinished(); }));
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, login.Result);
		return cmnNetEasyLogin.GetDeviceID().ToString();
	}

	[Fact]
	public void LoginOnline()
	{
		string a = Login(null);
		Log("A login " + bsSingleton<gdUserData>.Instance.UserId + " code=" + bsSingleton<gdUserData>.Instance.FriendCode);
	}
}
