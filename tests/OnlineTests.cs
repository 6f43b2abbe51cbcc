/*
 * Each test gets its own GameServer. The constructor starts it and points WIZ_SERVER at it, and
 * Dispose stops it and restores the earlier value; xUnit builds a fresh instance per test and
 * disposes it afterwards. Login boots the title and logs in online as a new or known device. Pump
 * and Run advance frames until a job finishes. The tests switch between users by logging in again
 * with a saved device id. They check friend requests, serial and invite codes, the ranking, a
 * purchase, master data and user removal against the server.
 */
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
	/// <summary>
	/// Read at field initialisation, before the constructor overwrites the variable, so Dispose
	/// puts back what was there; if it was unset, null deletes it again.
	/// </summary>
	readonly string m_oldServer = Environment.GetEnvironmentVariable("WIZ_SERVER");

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
		Environment.SetEnvironmentVariable("WIZ_SERVER", m_oldServer);
	}

	void Log(string s)
	{
		m_out.WriteLine(s);
		Console.WriteLine(s);
	}

	/// <summary>Runs frames until done() or the frame limit; the server answers on its own thread.</summary>
	internal static bool Pump(Func<bool> done, int maxFrames = 600)
	{
		// done() is checked before each frame, so an already finished job costs no frame.
		for (int i = 0; i < maxFrames; i++)
		{
			if (done()) return true;
			Boot.Frames(1);
			Thread.Sleep(2);
		}
		// One last check after the final frame; false means the limit ran out.
		return done();
	}

	/// <summary>Boots to the title and logs in online as the given device (null: a new one).</summary>
	string Login(string deviceId)
	{
		Boot.Start(bsSCENEID.TITLE, 10);
		if (deviceId != null)
		{
			// Replacing the stored DeviceID makes the log-in act as that device's existing user.
			PlayerPrefs.SetString("DeviceID", deviceId);
			// This device once declined the server's copy of its progress: no download prompt.
			bsSingleton<LocalUserData>.Instance.IsDownloadRefused = true;
		}
		// Set after booting, so each log-in here is online whatever an earlier test left.
		bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = false;
		cmnNetEasyLogin login = new cmnNetEasyLogin(null, true, false);
		Assert.True(Pump(() => { login.Update(); return login.IsFinished(); }));
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, login.Result);
		Log("login " + login.Result + " id=" + bsSingleton<gdUserData>.Instance.UserId + " friend_code=" + bsSingleton<gdUserData>.Instance.FriendCode);
		// The id the log-in actually used; tests keep it to log in as this user again later.
		return cmnNetEasyLogin.GetDeviceID().ToString();
	}

	/// <summary>Runs a cmnNet* job to its end.</summary>
	internal static T Run<T>(T net) where T : cmnNetBase
	{
		// Unlike Login, the predicate only polls IsFinished and never calls Update on the job.
		Assert.True(Pump(() => net.IsFinished()));
		return net;
	}

	[Fact]
	public void FriendRequestAcceptedThenRemoved()
	{
		string devA = Login(null);
		int idA = bsSingleton<gdUserData>.Instance.UserId;
		// Read now, because B's log-in replaces the values held by gdUserData.
		int codeA = bsSingleton<gdUserData>.Instance.FriendCode;

		// B finds A by friend code and sends a request.
		string devB = Login(null);
		int idB = bsSingleton<gdUserData>.Instance.UserId;
		long found = 0;
		// found stays 0 if the search returns no user_info, which then fails the comparison with
		// A's id.
		Run(new cmnNetFriendSearch(r => { if (r.user_info != null) found = r.user_info.user_id; return true; }, codeA.ToString()));
		Log("B search " + codeA + " -> user " + found);
		Assert.Equal(idA, found);
		// The search gives a long id; the request takes an int.
		cmnNetFriendRequest req = Run(new cmnNetFriendRequest(null, (int)found));
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, req.Result);
		Log("B request sent=" + req.FriendRequest + " requested=" + string.Join(",", bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_requested));

		// A sees it in the online mail and accepts.
		Login(devA);
		// Clears the last request time, so the mail request is sent rather than skipped by the
		// interval throttle.
		cmnNetMailOnlineReceive.ClearTimeLastRequest();
		Run(new cmnNetMailOnlineReceive());
		var requests = bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_request;
		Log("A mail requests=" + requests.Count + (requests.Count > 0 ? " from " + requests[0].m_id : ""));
		Assert.Single(requests);
		Assert.Equal(idB, requests[0].m_id);
		// Accepting uses the request's m_reqId, not the sender's user id.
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
		// A's list is fetched again from the server; it is empty too, so removal by B removed the
		// friendship on both sides.
		Login(devA);
		Run(new cmnNetFriendList(null));
		Log("A friends after remove: " + Friends());
		Assert.Empty(FriendIds());
	}

	[Fact]
	public void SerialAndInviteCodesTakenOnce()
	{
		m_server.AddSerialCode("WIZ-SERIAL-1", 1, 2, 3, 4);
		Login(null);
		// The first user's invite code, read before the second log-in; the second user then
		// redeems it.
		string invite = bsSingleton<LocalUserData>.Instance.User.invite_code;
		Login(null);
		int result = 0;
		int gained = 0;
		// Shared by every call, so result and gained always hold the latest answer. gained is 0
		// when the body or its item list is null.
		cmnNetSerialInput.ResponseSerialInput cb = r => { result = r.header.result; gained = r.body != null && r.body.gain_items != null ? r.body.gain_items.Count : 0; return true; };

		cmnNetSerialInput good = Run(new cmnNetSerialInput(cb, "WIZ-SERIAL-1"));
		Log("serial WIZ-SERIAL-1 -> result " + result + " " + good.Result + " gained=" + gained);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, good.Result);
		Assert.Equal(1, gained);

		// Another user's invite code, entered on the same page: taken once.
		cmnNetSerialInput invited = Run(new cmnNetSerialInput(cb, invite));
		Log("invite " + invite + " -> result " + result + " " + invited.Result);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, invited.Result);

		Run(new cmnNetSerialInput(cb, "WIZ-SERIAL-1"));
		Log("serial WIZ-SERIAL-1 again -> result " + result);
		// A repeat shows only in the response code; the code asserted is result, not the job's
		// Result.
		Assert.Equal(Table.eResponseCodeTable.SERIAL_INPUT_USED_SERIAL, result);
		Run(new cmnNetSerialInput(cb, invite));
		Log("invite " + invite + " again -> result " + result);
		Assert.Equal(Table.eResponseCodeTable.SERIAL_INPUT_USED_SERIAL, result);
	}

	[Fact]
	public void RankingListFinishesEmpty()
	{
		Login(null);
		RankingListResultProtocol got = null;
		cmnNetRankingList list = Run(new cmnNetRankingList(r => { got = r; return true; }, bsNetReqRankingList.RANK_TYPE_TOTAL));
		Log("ranking -> " + list.Result + " top=" + got.body.ranking_list_top_ranker.Count + " nearest=" + got.body.ranking_list_nearest_user.Count);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, list.Result);
		// With no scores posted on a fresh server, both the top list and the nearest list come
		// back empty.
		Assert.Empty(got.body.ranking_list_top_ranker);
		Assert.Empty(got.body.ranking_list_nearest_user);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void JewelPurchaseEndsUnpaid(bool offline)
	{
		// Offline goes through LoginTests with no server URL; online uses this class's Login as a
		// new device.
		if (offline) { LoginTests.StartTitle(2, null); LoginTests.Login(); } else Login(null);
		int jewelBefore = bsSingleton<gdUserData>.Instance.Common.Jewel;
		bool deposited = false;
		cmnNetPurchase buy = Run(new cmnNetPurchase(r => { deposited = true; return true; }, "jewel_100", false));
		int jewelAfter = bsSingleton<gdUserData>.Instance.Common.Jewel;
		Log((offline ? "offline " : "online ") + "purchase jewel_100 -> store " + InAppPurchase.STORE_ERROR + " " + buy.Result + " deposited=" + deposited + " jewel " + jewelBefore + " -> " + jewelAfter);
		Assert.Equal(cmnNetBase.RESULT.ERROR, buy.Result);
		Assert.False(deposited);
		// In both modes the job ends in ERROR, the deposit callback never runs and the jewel count
		// is unchanged.
		Assert.Equal(jewelBefore, jewelAfter);
	}

	[Fact]
	public void MasterDataDownloadsIntoTables()
	{
		// Set before the log-in, so the values 45 and 17 can only reach the table through the
		// log-in's master data download.
		m_server.SetMasterConst("ConstTable", "{\"MAIL_RECEIVE_REQUEST_INTERVAL\":45,\"CHARA_DEFAULT_MAX\":17,\"PARTY_CHARA_MAX\":6}");
		Login(null);
		MasterConstTbResultProtocol.MASTER_ConstTable table = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		Log("master ConstTable MAIL_RECEIVE_REQUEST_INTERVAL=" + table.MAIL_RECEIVE_REQUEST_INTERVAL + " CHARA_DEFAULT_MAX=" + table.CHARA_DEFAULT_MAX);
		Assert.Equal(45, table.MAIL_RECEIVE_REQUEST_INTERVAL);
		Assert.Equal(17, table.CHARA_DEFAULT_MAX);

		// The downloaded interval throttles the online mail: a second call within it sends nothing.
		cmnNetMailOnlineReceive.ClearTimeLastRequest();
		Run(new cmnNetMailOnlineReceive());
		// Not run: within the 45-second interval the job is expected to report SUCCESS right at
		// construction.
		cmnNetMailOnlineReceive again = new cmnNetMailOnlineReceive();
		Log("mail again within interval -> " + again.Result);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, again.Result);
	}

	[Fact]
	public void RemoveUserLeavesNone()
	{
		string devA = Login(null);
		int idA = bsSingleton<gdUserData>.Instance.UserId;
		string devB = Login(null);
		int before = m_server.UserCount;
		bsNetReqRemoveUserProtocol removed = null;
		// Removal is by device id; the callback's answer ends the Pump below.
		bsNetReqRemoveUser.Request(r => removed = r, devA);
		Assert.True(Pump(() => removed != null));
		Log("remove user " + idA + " -> result " + removed.header.result + " users " + before + " -> " + m_server.UserCount + " A=" + (m_server.FindUser(devA) == null ? "gone" : "kept") + " B=" + (m_server.FindUser(devB) == null ? "gone" : "kept"));
		Assert.Equal(Table.eResponseCodeTable.Success, removed.header.result);
		Assert.Null(m_server.FindUser(devA));
		Assert.NotNull(m_server.FindUser(devB));
		bsNetReqRemoveUser.Request(r => removed = r, devB);
		removed = null;
		Assert.True(Pump(() => removed != null));
		Log("remove B -> users left " + m_server.UserCount);
		Assert.Equal(0, m_server.UserCount);
	}

	static int[] FriendIds()
	{
		// Friend list entries' m_id values, in list order.
		return bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_list.ConvertAll(e => e.m_id).ToArray();
	}

	static string Friends()
	{
		// Formatted for the log, for example "[12,15]" or "[]".
		return "[" + string.Join(",", FriendIds()) + "]";
	}

}
