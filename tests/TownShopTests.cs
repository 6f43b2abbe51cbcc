using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

[Collection("engine")]
public class TownShopTests
{
	readonly ITestOutputHelper m_out;

	public TownShopTests(ITestOutputHelper output)
	{
		m_out = output;
	}

	void Log(string s)
	{
		m_out.WriteLine(s);
		Console.WriteLine(s);
	}

	/// <summary>Boots to the title, logs in offline (server 2) as the title's login routine does.</summary>
	void LoginOffline()
	{
		Boot.Start(bsSCENEID.TITLE, 10);
		PlayerPrefs.SetInt("ServerId_Key", 2);
		bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = true;
		bs.Instance.LoadLocalUserData();
		cmnNetEasyLogin login = new cmnNetEasyLogin(null, true, false);
		Wait(login);
		Log("login: " + login.Result);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, login.Result);
	}

	static void Wait(cmnNetBase net)
	{
		for (int i = 0; i < 300 && !net.IsFinished(); i++)
		{
			Boot.Frames(1);
		}
	}

	[Fact]
	public void Login()
	{
		LoginOffline();
		Log("gold=" + bsSingleton<LocalUserData>.Instance.UserParam.Data.gold_wallet);
	}
}
