/*
 * Applies a party formation, either by sending RequestData to party_formation.php or, in
 * RecvLocal, by checking it against the device's saved user data. RecvLocal builds tables from
 * LocalUserData and stops at the first failed rule, putting a specific response code in
 * header.result. Only after every check passes does it write the edited party members back to
 * LocalUserData.PartyMember, with result 1. The rules reject parties in unfinished dungeons,
 * unusable characters, missing member slots, and any character that appears twice among the
 * requested parties or also sits in a party left out of the request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//	パーティー編成の結果
public class PartyFormationResultProtocol : BaseResultProtocol
{
	public BODY body {
		get; set;
	}
	
	public class BODY {
		public int val {
			get; set;
		}
	}
}

//	パーティー編成
public class bsNetReqPartyFormation : bsNetReqBase
{
	private Action<PartyFormationResultProtocol> m_callback;
	private PartyFormationResultProtocol m_result;

	
	/// <summary>
	/// Request format: one PartyData per party, each listing character ids in member order. A null
	/// chara_id_array leaves that party with every slot empty.
	/// </summary>
	public class RequestData {
		public List<PartyData> party_data_array;
	}
	public class PartyData {
		public long party_id;
		public List<long> chara_id_array;
		
		public PartyData( long partyId, List<long> listCharaId ) {
			party_id	 = partyId;
			chara_id_array = listCharaId;
		}
	}
	
	private RequestData m_requestData;
	
	//	通信リクエストを作成して、リクエスト開始
	public bsNetReqPartyFormation(	Action<PartyFormationResultProtocol> callback
		, RequestData requestData
	) {
		m_callback	= callback;
		m_result	= bsNetUtil.CreateResultProtocol<PartyFormationResultProtocol>();
		
		m_requestData = requestData;
	}

	//	リクエスト
	public static void Request( Action<PartyFormationResultProtocol> callback
		, RequestData requestData
	)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqPartyFormation( callback,requestData ) );
	}
	
	//--------------------------------------------------------.
	//	bsNetReqRequestInterface
	//--------------------------------------------------------.
	
	//	実行結果を取得.
	public BaseResultProtocol GetResultBase() { return m_result; }
	
	//	SSKEYをリクエストに付加するか.
	public bool IsSSKeyRequest()	{ return true; }
	
	//	SSKeyをレスポンスに期待するか.
	public bool IsSSKeyResponse()	{ return true; }
	
	//	端末の保存先から取得するか？
	public bool IsOnlyLocal()		{ return true; }
	
	//	一連の処理が終了しているか.
	public bool IsFinished()		{ return true; }
	
	//	対象プロトコルのPHP-API名を取得
	public string GetPhpName() { return "party_formation.php"; }
	
	//	パラメータの登録
	public bool AddParam( bsJsonForm form ) {
		// With no request data, AddParam logs a warning and returns false instead of adding the
		// field.
		if( m_requestData == null ) {
			Debug.LogWarning( "m_requestData null" );
			return false;
		}
		form.AddField<RequestData>( "request_data", m_requestData );
		return true;
	}
	
	//	成功した時の処理
	public void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header	= header;
		m_result.body	= bsJsonMapper.ToObject<PartyFormationResultProtocol.BODY>( jsonHeader );
		Debug.Log( "パーティー編成成功" );
	}
	
	//	失敗した時の処理
	public void Err( BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		Debug.Log( "パーティー編成失敗" );
	}
	
	//	成功していたら呼ばれる処理
	public void RunCallback() {
		if( m_callback!=null ) {
			m_callback( m_result );
		}
	}
	
	//	MasterDBを使用しない場合
	public void RecvLocal() {
		int val = 0;
		
		// The result is rebuilt here, so an early return leaves header.result holding the error
		// code and body.val at 0.
		m_result					= bsNetUtil.CreateResultProtocol<PartyFormationResultProtocol>();
		m_result.header 			= new BaseResultProtocol.HEADER();
		m_result.body				= new PartyFormationResultProtocol.BODY();
		
		
		DungeonTable			dungeon_table		= new DungeonTable( bsSingleton<LocalUserData>.Instance.Dungeon.List );
		DungeonCharaTable		dungeon_chara_table = new DungeonCharaTable( bsSingleton<LocalUserData>.Instance.DungeonChara.List );
		// The edits below change the records of party_member_table; LocalUserData.PartyMember is
		// only reassigned at the end, once every check has passed.
		PartyMemberTable 		party_member_table	= new PartyMemberTable( bsSingleton<LocalUserData>.Instance.PartyMember.CopyRecords() );
		PartyTable 				party_table			= new PartyTable( bsSingleton<LocalUserData>.Instance.Party.List );
		CharaTable				chara_table			= new CharaTable( bsSingleton<LocalUserData>.Instance.Chara.List );


		int CHARA_ID_INVALID 	= bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
		int EXTINCT 			= bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().EXTINCT;
		
		
		// EXTINCT is a bit position and is turned into a mask here; for example, a position of 3
		// gives 1L << 3 = 8, which is then tested against chara.state_flag.
		long FLAG_EXTINCT		= ( 1L << EXTINCT );		// 死亡フラグ
		
		
		//エラーチェック用配列
		List<long>	listPartyId		= new List<long>();
		List<long>	listCharaId		= new List<long>();
		
		// Gathers every requested party id and every character id across all parties for the first
		// two checks. This relies on party_data_array being non-null.
		foreach( var partyData in m_requestData.party_data_array ) {
			listPartyId.Add( partyData.party_id );
			if( partyData.chara_id_array != null ) {
				listCharaId.AddRange( partyData.chara_id_array );
			}
		}

		//ダンジョン中かどうか（ダンジョン中のパーティを編成しようとしてないか）．
		List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon> arrayDungeonTable =
			dungeon_table.GetDungeonTableArrayByPartyId( listPartyId );
		if( arrayDungeonTable.Count > 0 ) {
			foreach( var dungeonTable in arrayDungeonTable ) {
				// A dungeon record for any requested party that has not ended blocks the whole
				// request.
				if( DungeonTable.IsDungeonEnd( dungeonTable ) == false ) {
					Debug.LogWarning( "ERROR! Table.eResponseCodeTable.PARTY_FORMATION_ERROR_PARTY_INVALID" );
					
					m_result.header.result = Table.eResponseCodeTable.PARTY_FORMATION_ERROR_PARTY_INVALID;
					return;
				}
			}
		}
		
		//指定されたキャラが「防衛戦参加中」または「生存」しているかどうか．
		//（偽のIDを指定してないかチェック）
		long no = 0L;
		// A true return from IsValidDungeonChara counts as a failure; the offending id comes back
		// through no and is logged.
		if( CharaUtil.IsValidDungeonChara( dungeon_table, dungeon_chara_table, listCharaId, out no ) == true ) {
			Debug.LogWarning( "ERROR! Table.eResponseCodeTable.PARTY_FORMATION_ERROR_CHARA_INVALID -- CharaId: " + no );
			m_result.header.result = Table.eResponseCodeTable.PARTY_FORMATION_ERROR_CHARA_INVALID;
			return;
		}
		
		//パーティメンバを取得．
		List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> arrayAllPartyMember 
			= new List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member>();
		
		foreach( var partyData in m_requestData.party_data_array ) {
			//指定したパーティを編成．
			long partyId = partyData.party_id;
			
			//パーティメンバーテーブルから取得 + キャラ未所属で初期化．
			List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> arrayPartyMember =
				party_member_table.GetPartyMemberTableArrayByPartyId( partyId );
			// A null list fails here. An empty list passes, but then any character id given for
			// that party fails the slot lookup below.
			if( arrayPartyMember == null ) {
				Debug.LogWarning( "ERROR! Table.eResponseCodeTable.PARTY_FORMATION_ERROR_MEMBER_NOT_FOUND" );
				m_result.header.result = Table.eResponseCodeTable.PARTY_FORMATION_ERROR_MEMBER_NOT_FOUND;
				return;
			}
			
			//一度未所属(CHARA_ID_INVALID)にして，編成予定のキャラIdがあれば次にチェック．
			foreach( var partyMember in arrayPartyMember ) {
				// Every slot is emptied and stamped first, so slots past the given ids stay empty;
				// for example, three slots and two ids leave member_no 2 at CHARA_ID_INVALID.
				partyMember.chara_id	= CHARA_ID_INVALID;				//キャラ無し ..一旦空にして
				partyMember.update_date	= LocalUserData.DateNow();
			}
			
			
			if( partyData.chara_id_array != null ) {
				//指定されたキャラ．
				//防衛中もしくは死んでいる状態のキャラを選択してないかチェック．
				listCharaId = partyData.chara_id_array;
				if( listCharaId.Count > 0 ) {
					// Only the records GetByIdArray returns are checked. If it returns none, the
					// slot assignment below is skipped and the party stays empty.
					List<UserDataTbResultProtocol.USER_DATA_RECORD_chara> arrayChara = chara_table.GetByIdArray( listCharaId );
					
					if( arrayChara.Count > 0 ) {
						foreach( var chara in arrayChara ) {
							// Characters for which IsRarityUp, IsExp or IsAge returns true are
							// refused, and so are those with the extinct bit set.
							if( CharaTable.IsRarityUp( chara ) || CharaTable.IsExp( chara ) || CharaTable.IsAge( chara ) ) {
								Debug.LogWarning( "ERROR! Table.eResponseCodeTable.PARTY_FORMATION_ERROR_CHARA_INVALID" );
								m_result.header.result = Table.eResponseCodeTable.PARTY_FORMATION_ERROR_CHARA_INVALID;
								return;
							}
							
							if( ( chara.state_flag & FLAG_EXTINCT ) != 0L ) {
								Debug.LogWarning( "ERROR! Table.eResponseCodeTable.PARTY_FORMATION_ERROR_CHARA_INVALID" );
								m_result.header.result = Table.eResponseCodeTable.PARTY_FORMATION_ERROR_CHARA_INVALID;
								return;
							}
						}
						
						///指定されたキャラを再登録
						//パーティメンバ内のINDEX
						int memberNoIndex = 0;
						
						//指定されたキャラ登録
						foreach( long charaId in listCharaId ) {
							bool isFind = false;
							
							//存在するランクであるかどうか
							foreach( var partyMember in arrayPartyMember ) {
								// The k-th id goes to the member whose member_no is k. For ids
								// [10, 20], 10 goes to member_no 0 and 20 to member_no 1; a third
								// id would need a member_no 2 row, or the request fails with
								// MEMBER_NO_NOT_FOUND.
								if( partyMember.member_no == memberNoIndex ) {
									partyMember.chara_id = charaId;
									isFind = true;
									break;
								}
							}
							
							if( isFind == false ) {
								Debug.LogWarning( "ERROR! Table.eResponseCodeTable.PARTY_FORMATION_ERROR_MEMBER_NO_NOT_FOUND" );
								m_result.header.result = Table.eResponseCodeTable.PARTY_FORMATION_ERROR_MEMBER_NO_NOT_FOUND;
								return;
							}
							
							++memberNoIndex;
						}
					}
				}
			}
			
			//マージ
			arrayAllPartyMember.AddRange( arrayPartyMember );
		}
		
		//空白の補正
		PartyUtil.CorrectPartyMemberTableArray( arrayAllPartyMember );
		
		
		//エラーチェック
		//同じパーティ内に同じキャラを格納していないか
		int memberCount = arrayAllPartyMember.Count;
		// A pairwise check over the merged list, so the same character in two different requested
		// parties is also rejected. Empty slots are skipped, since many slots can share
		// CHARA_ID_INVALID.
		for( int i=0; i < memberCount-1; ++i ) {
			UserDataTbResultProtocol.USER_DATA_RECORD_party_member memberA = arrayAllPartyMember[i];
			
			//空白はチェックする必要がない
			if( CHARA_ID_INVALID == memberA.chara_id ) {
				continue;
			}
			
			for( int j=i+1; j < memberCount; ++j ) {
				UserDataTbResultProtocol.USER_DATA_RECORD_party_member memberB = arrayAllPartyMember[j];
				
				if( memberA.chara_id != memberB.chara_id ) {
					continue;
				}
				
				Debug.LogWarning( "ERROR! Table.eResponseCodeTable.PARTY_FORMATION_ERROR_MEMBER_CHARA_DUPLICATE" );
				m_result.header.result = Table.eResponseCodeTable.PARTY_FORMATION_ERROR_MEMBER_CHARA_DUPLICATE;
				return;
			}
		}
		
		
		//指定していないものの全メンバ
		List<UserDataTbResultProtocol.USER_DATA_RECORD_party>	partyRecord	= party_table.List;
		
		//指定していないパーティIDをリストアップ
		List<long> listMarkingPartyId = new List<long>();
		
		// Parties missing from the request keep their current members. Each filled slot being
		// updated is compared against those members, so one character cannot end up in two
		// parties.
		foreach( var partyRecordItem in partyRecord ) {
			//指定しているならスキップ
			if( listPartyId.Contains( partyRecordItem.id ) ) {
				continue;
			}
			
			//指定してないならメンバチェック
			listMarkingPartyId.Add( partyRecordItem.id );
		}
		
		if( listMarkingPartyId.Count > 0 ) {
			List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> arrayPartyMember
				= party_member_table.GetPartyMemberTableArrayByPartyIdArray( listMarkingPartyId );
			if( arrayPartyMember.Count > 0 ) {
				
				foreach( var updateMember in arrayAllPartyMember ) {
					//空は無視して良い
					if( CHARA_ID_INVALID == updateMember.chara_id ) {
						continue;
					}
					
					foreach( var nowMember in arrayPartyMember ) {
						
						//更新対象のキャラが他のパーティにいないかチェック
						if( updateMember.chara_id != nowMember.chara_id ) {
							continue;
						}

						Debug.LogWarning( "ERROR! Table.eResponseCodeTable.PARTY_FORMATION_ERROR_MEMBER_CHARA_DUPLICATE" );
						m_result.header.result = Table.eResponseCodeTable.PARTY_FORMATION_ERROR_MEMBER_CHARA_DUPLICATE;
						return;
					}
				}
			}
		}		

		// 全チェックを通ったら保存データへ
		bsSingleton<LocalUserData>.Instance.PartyMember = new PartyMemberTable( party_member_table.List );
		m_result.header.result	= 1;
		m_result.body.val		= val;
	}
}
