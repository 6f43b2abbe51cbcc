/*
 * Keeps the user's parties as a list of PartyInfo values, each holding a party id and one
 * character id per slot, where -1 marks an empty slot. Clear fills the list with placeholder
 * parties. Init rebuilds it from the user-data response by grouping member records by party
 * number, then marks parties that are waiting for rescue or staying in a dungeon. Lookups by party
 * id return a list index, member updates write into slots, and UpdatePartyFormation moves
 * characters from slots 3 to 5 into empty slots 0 to 2. PartyInfo is a struct, so a changed copy
 * must be written back into Info.
 */
using System.Collections.Generic;
using UnityEngine;

public class gdUserDataParty
{
	// クラス定義==============================================================
	public struct PartyInfo{
		/// <summary>
		/// CharaId is a list reference, so copies of a PartyInfo share it and slot edits reach
		/// Info; the bool fields change only the copy they are set on.
		/// </summary>
		public List<long> CharaId{ get; set; }					///< 格納キャラID
		public bool RescueWait{ get; set; }						///< 救援待ちかどうか
		public bool IsDungeonStay{ get; set; }					///< ダンジョン滞在チェック
		/// <summary>
		/// A value of 0 in TmpParty means no temporary party is active; -1 marks the placeholder
		/// parties built by Clear.
		/// </summary>
		public long party_id;									///< ゲームパーティID（user_data_party.id）
		public void Create(){
			CharaId = new List<long>();
		}
	};

	// プライベートメンバ変数====================================================
	private const long INVALID_PARTY_CHARA_ID = -1;				///< 空、または存在しないパーティキャラID
	
	// パブリックメンバ関数======================================================
	// ctor
	public gdUserDataParty(){}
	
	//不正な値かどうか
	public static bool	IsInvalid(long id)
	{
		// Only -1 counts as invalid; 0 is a valid id here.
		return (id == INVALID_PARTY_CHARA_ID)? true : false;
	}

	// パブリックメンバ変数======================================================
	public List<PartyInfo> Info { get; set; }				///< リスト
	public PartyInfo TmpParty { get; set; }					///< 一時パーティ
	public int PartyMax { get; set; }						///< 最大所持数
	public int ActivePartyIndex { get; set; }				///< アクティブパーティインデックス
	public PartyInfo ActiveParty { 							///< アクティブパーティを返す
		// TmpParty is used only when its party_id is nonzero; otherwise this indexes Info, which
		// throws when ActivePartyIndex is out of range, for example -1.
		get { return this.TmpParty.party_id == 0 ? Info[this.ActivePartyIndex] : this.TmpParty; }
	}
	
	// クリア
	public void Clear()
	{
		Info = new List<PartyInfo> ();
		Info.Clear();

		// 仮パーティ
		PartyInfo tmpinfo = new PartyInfo();
		tmpinfo.Create();
		// The placeholder party has character ids 0 to 5 and party id -1, so a lookup of -1
		// resolves to index 0.
		tmpinfo.CharaId.Add(0);
		tmpinfo.CharaId.Add(1);
		tmpinfo.CharaId.Add(2);
		tmpinfo.CharaId.Add(3);
		tmpinfo.CharaId.Add(4);
		tmpinfo.CharaId.Add(5);
		tmpinfo.party_id = INVALID_PARTY_CHARA_ID;
		Info.Add(tmpinfo);

		// データエラーが来た場合のために、空のパーティを作成しておく
		for (int i = 0; i < 2; i++) {
			PartyInfo info = new PartyInfo ();
			info.Create ();
			info.CharaId.Add (INVALID_PARTY_CHARA_ID);
			info.CharaId.Add (INVALID_PARTY_CHARA_ID);
			info.CharaId.Add (INVALID_PARTY_CHARA_ID);
			info.CharaId.Add (INVALID_PARTY_CHARA_ID);
			info.CharaId.Add (INVALID_PARTY_CHARA_ID);
			info.CharaId.Add (INVALID_PARTY_CHARA_ID);
			info.party_id = INVALID_PARTY_CHARA_ID;
			Info.Add(info);
		}

		// TmpParty is not reset here, so ActiveParty keeps returning it if it was set with a
		// nonzero id.
		ActivePartyIndex = 0;
	}

	// 初期化
	public void Init(ref UserDataGetResultProtocol _resultUserDataGet)
	{
		// 最大数
		PartyMax = _resultUserDataGet.body.user_max.party_max;

		// イニシャライザ
		Info = new List<PartyInfo> (PartyMax);
		// The capacity is only a hint; the list starts empty and grows by one entry for each party
		// that has members.
		Info.Clear();

		// 一時パーティ作成
		PartyInfo tmpinfo = new PartyInfo();
		// A party_id of 0 turns the temporary party off, so ActiveParty reads from Info.
		tmpinfo.party_id = 0;
		this.TmpParty = tmpinfo;

		// パーティ一覧から、パーティIDのリストを作る
		Dictionary<int, List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member>>dicRaw = new Dictionary<int, List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member>> ();
		int persentNum = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().PARTY_CHARA_MAX;
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party wkParty in _resultUserDataGet.body.party_array) {
			// Every party number gets an empty member list first, so members can be added without
			// key checks; a repeated party_no replaces the earlier list.
			dicRaw [wkParty.party_no] = new List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> (persentNum);
		}

		// ここから見る
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party_member partyMember in _resultUserDataGet.body.party_member_array) {

			// ユーザ所属パーティ一覧から、対応パーティを取り出す
			UserDataTbResultProtocol.USER_DATA_RECORD_party wkParty = _resultUserDataGet.body.party_array.Find ((UserDataTbResultProtocol.USER_DATA_RECORD_party item) => {
				// Members are matched to their party by id and filed under that party's party_no;
				// members with no matching party are dropped.
				return item.id == partyMember.party_id;
			});

			// 存在した場合は追加
			if (wkParty != null) {
				dicRaw [wkParty.party_no].Add (partyMember);
			}
		}

		// パーティの最大キャラ数
		int psrtyCharaMax = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().PARTY_CHARA_MAX;
		// UpdatePartyFormation assumes six slots; any other value is only logged and Init
		// continues.
		if (psrtyCharaMax != 6) {
			Debug.LogError ("party_max = " + psrtyCharaMax + "\n");
		}

		// 各Nのパーティを見る
		foreach( List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> N in dicRaw.Values )
		{
			// パーティに値が入っていたら
			if( N.Count > 0 )
			{
				// 配列を一時的に作る
				PartyInfo info		= new PartyInfo();
				// Parties with no members are skipped. Every slot starts at -1 and each member is
				// placed at its member_no, so a member_no at or above the slot count throws.
				info.party_id		= N[0].party_id;										// パーティID
				info.CharaId		= new List<long> (psrtyCharaMax);						// 配列作る
				for (int j = 0; j < psrtyCharaMax; j++) {									// 最大数分作る
					info.CharaId.Add (INVALID_PARTY_CHARA_ID);
				}

				// 値を見る
				foreach (var rawOne in N) {
					info.CharaId [rawOne.member_no] = rawOne.chara_id;						// 配列のメンバー番号から、値をセットする
				}
				
				// 一時作成したやつを、パーティリストに追加
				Info.Add(info);
			}
		}

		// ダンジョン情報から、各パーティの遠征情報を取ってくる
		MasterConstTbResultProtocol.MASTER_ConstTable constTable = bsSingleton<bsNetworkManager> .Instance.DBMasterConst.Get_ConstTable( );
		if (_resultUserDataGet.body.dungeon_array != null)
		{
			// 検索
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon wkDungeon in _resultUserDataGet.body.dungeon_array)
			{
				// 救援を待っているパーティですか？
				if( wkDungeon.state == constTable.DUNGEON_STATE_RESCUE )
				{
					// パーティ情報を取る
					int index			= GetPartyIndexFromPartyId(wkDungeon.party_id);
					// The struct copy is changed and stored back; if the dungeon's party id is not
					// in Info, index is -1 and the indexer throws.
					PartyInfo info		= Info[ index ];
					info.RescueWait		= true;
					Info[ index ]		= info;
				}
				
				// クエスト中？それともダンジョン中ですか？
				if( wkDungeon.state == constTable.DUNGEON_STATE_QUEST
					|| wkDungeon.state == constTable.DUNGEON_STATE_READY
					|| wkDungeon.state == constTable.DUNGEON_STATE_SUSPEND
					|| wkDungeon.state == constTable.DUNGEON_STATE_RESCUE
					)
				{
					// パーティ情報を取る
					int index			= GetPartyIndexFromPartyId(wkDungeon.party_id);
					// A rescue state matches both checks, so such a party gets both RescueWait and
					// IsDungeonStay.
					PartyInfo info		= Info[ index ];
					info.IsDungeonStay	= true;
					Info[ index ]		= info;
				}
			}
		}
	}

	public void UpdateParty(List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> party)
	{
		if (party == null) {
			return;
		}

		// Slots are edited through the shared CharaId list, so no write-back is needed; an unknown
		// party id gives index -1, which throws.
		foreach (var dt in party) {
			// パーティインデックスを取得
			int index = GetPartyIndexFromPartyId (dt.party_id);

			// 更新
			Info [index].CharaId [dt.member_no] = dt.chara_id;
		}
	}

	// アクティブのパーティIdを指定する。
	public void SetActivePartyId(long party_id)
	{
		// An unknown id stores -1 here, which ActiveParty cannot index.
		this.ActivePartyIndex = this.GetPartyIndexFromPartyId(party_id);
	}

	/// <summary>
	/// 動的配列Listのindexをpartyidから取得する関数
	/// </summary>
	/// <returns>The party index from party identifier.</returns>
	/// <param name="pt_id">Pt identifier.</param>
	public int GetPartyIndexFromPartyId(long pt_id)
	{
		// Linear scan that returns the first match, so after Clear an id of -1 finds index 0.
		for( int i = 0; i < Info.Count; i++ ) {
			if( Info[i].party_id == pt_id ) {
				// 結果が一致したインデックスを返す
				return i;
			}
		}
		// 結果が無い
		Debug.LogError("パーティIDが見つからない。:" + pt_id + "\n" );
		return -1;
	}

	/// <summary>
	/// パーティ情報の並び替え
	/// </summary>
	public void UpdatePartyFormation()
	{
		// ダンジョン中なら変える必要はない
		if (bsSingleton<dunManager>.Instance != null) {
			// Formation is left unchanged while a dunManager instance exists.
			return;
		}

		// それぞれ動かす
		foreach (PartyInfo N in Info) {
			// Slots pair up as (0,3), (1,4) and (2,5); an empty slot with a filled partner swaps
			// with it, for example [-1,7,8,12,-1,-1] becomes [12,7,8,-1,-1,-1].
			if (N.CharaId [0] == INVALID_PARTY_CHARA_ID && N.CharaId [3] != INVALID_PARTY_CHARA_ID) {
				UpdatePartyFormationSwap (N, 0, 3);
			}
			if (N.CharaId [1] == INVALID_PARTY_CHARA_ID && N.CharaId [4] != INVALID_PARTY_CHARA_ID) {
				UpdatePartyFormationSwap (N, 1, 4);
			}
			if (N.CharaId [2] == INVALID_PARTY_CHARA_ID && N.CharaId [5] != INVALID_PARTY_CHARA_ID) {
				UpdatePartyFormationSwap (N, 2, 5);
			}
		}
	}

	private void UpdatePartyFormationSwap(PartyInfo pi , int id0 , int id1)
	{
		// The struct arrives by value, but CharaId is a shared reference, so the swap changes the
		// list stored in Info.
		long tmp				= pi.CharaId [id0];
		pi.CharaId [id0]		= pi.CharaId [id1];
		pi.CharaId [id1]		= tmp;
	}
};
