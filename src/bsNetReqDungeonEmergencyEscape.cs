/*
 * Ends a dungeon run by emergency escape. GetPhpName names dungeon_emergency_escape.php,
 * IsOnlyLocal returns true, and RecvLocal replays the escape on LocalUserData. RecvLocal checks
 * the dungeon's state, wraps the local record lists in table objects, and runs
 * DungeonEndUtilFailure's Execute over them. When that succeeds, the response is filled with the
 * user parameters, the party's members and character data, the full item list and whether items
 * were moved.
 */
using System;
using System.Collections.Generic;

public class DungeonEmergencyEscapeResultProtocol : BaseResultProtocol
{
		public BODY body { set; get; }
		public class BODY
		{
			public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;
			public List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> party_member_array;
			public List<bsNetCharaData> chara_data_array;
			public List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_array;
			public bool is_move_item;
		}
}

public class bsNetReqDungeonEmergencyEscape : bsNetReqBase
{	
		Action<DungeonEmergencyEscapeResultProtocol> m_callback;
		DungeonEmergencyEscapeResultProtocol m_result;
		
		/// <summary>
		/// AddParam posts this as dungeon_id, and RecvLocal uses it to find the local dungeon
		/// record.
		/// </summary>
		long m_dungeon_id;
		public bsNetReqDungeonEmergencyEscape(Action<DungeonEmergencyEscapeResultProtocol> callback, long dungeonId)
		{
				m_callback = callback;
				m_result = bsNetUtil.CreateResultProtocol<DungeonEmergencyEscapeResultProtocol>();
			
				m_dungeon_id = dungeonId;
		}
		
		public static void Request(Action<DungeonEmergencyEscapeResultProtocol> callback, long dungeonId)
		{
				bsSingleton<bsNetworkManager>.Instance.Request(
						new bsNetReqDungeonEmergencyEscape(callback, dungeonId) );
		}

		#region アクセサ
		public BaseResultProtocol GetResultBase()
		{
				return m_result;
		}
		
		public bool IsSSKeyRequest()
		{
				return true;
		}
		
		public bool IsSSKeyResponse()
		{
				return true;
		}
		
		public bool IsOnlyLocal()
		{
				return true;
		}
		
		public bool IsFinished()
		{
				return true;
		}
		
		public string GetPhpName()
		{
				return "dungeon_emergency_escape.php";
		}
		#endregion
		
		public bool AddParam(bsJsonForm form)
		{
				form.AddField("dungeon_id",m_dungeon_id);
				
				return true;
		}
		
		public void Recv(UnityEngine.WWW www,int version,string jsonHeader,int bodyTop,BaseResultProtocol.HEADER header)
		{
				m_result.header = header;
			
				// As in the other requests, the body is mapped from the jsonHeader text rather
				// than from www or bodyTop.
				m_result.body = bsJsonMapper.ToObject<DungeonEmergencyEscapeResultProtocol.BODY>(jsonHeader);
			
				UnityEngine.Debug.Log("ダンジョン緊急脱出成功");
		}

		public void Err(BaseResultProtocol.HEADER header)
		{
				m_result.header = header;
				UnityEngine.Debug.Log("ダンジョン緊急脱出失敗");
		}

		public void RunCallback()
		{
				// A null callback is skipped; the result is still built and stored.
				if(m_callback != null)
				{
						m_callback(m_result);
				}
		}

		public void RecvLocal()
		{
				// レスポンス初期化
				m_result = bsNetUtil.CreateResultProtocol<DungeonEmergencyEscapeResultProtocol>();
				// The constructor's result is replaced, so each local run starts from an empty
				// header and body.
				m_result.header = new BaseResultProtocol.HEADER();
				m_result.body   = new DungeonEmergencyEscapeResultProtocol.BODY();
				
				// dungeon取得
				UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon = bsSingleton<LocalUserData>.Instance.Dungeon.GetById(m_dungeon_id);
				
				// 不正情報ではない
				if(dungeon.state != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_READY &&
				   dungeon.state != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_QUEST &&
				   dungeon.state != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_SUSPEND)
				{
						// Only a dungeon in the ready, quest or suspend state may be escaped. Any
						// other state returns this error before any table is built or any data is
						// changed.
						m_result.header.result = Table.eResponseCodeTable.DUNGEON_E_ESCAPE_ERROR_DUNGEON_INVALID;
						return;
				}

				// Each table wraps the matching LocalUserData list, and all of them are passed to
				// Execute below along with the dungeon record.
				DungeonCharaTable           localDungeonCharaTable           = new DungeonCharaTable(bsSingleton<LocalUserData>.Instance.DungeonChara.List);
				DungeonItemTable            localDungeonItemTable            = new DungeonItemTable(bsSingleton<LocalUserData>.Instance.DungeonItem.List);
				DungeonMapTable             localDungeonMapTable             = new DungeonMapTable(bsSingleton<LocalUserData>.Instance.DungeonMap.List);
				CharaEquipTable             localCharaEquipTable             = new CharaEquipTable(bsSingleton<LocalUserData>.Instance.CharaEquip.List);
				ItemTable                   localItemTable                   = new ItemTable(bsSingleton<LocalUserData>.Instance.Item.List);
				AchieveTypeCounterTable     localAchieveTypeCounterTable     = new AchieveTypeCounterTable(bsSingleton<LocalUserData>.Instance.AchieveTypeCounter.List);
				CharaTable                  localCharaTable                  = new CharaTable(bsSingleton<LocalUserData>.Instance.Chara.List);
				CharaSpellSkillCountTable   localCharaSpellSkillCountTable   = new CharaSpellSkillCountTable(bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount.List);
				CharaSpellSkillLerningFlagTable localCharaSpellSkillLerningFlagTable = new CharaSpellSkillLerningFlagTable(bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.List);

				// 緊急脱出ユーティリティ実行
				DungeonEndUtilFailure util = new DungeonEndUtilFailure();
				// Execute receives the current local date, the dungeon and every table, and
				// returns a response code that is checked below.
				int utilResult = util.Execute(LocalUserData.DateNow(),
				                              dungeon,
				                              0, // 挑戦終了フロア数
				                              -1, // ボスを倒した履歴
				                              localDungeonCharaTable,
				                              localDungeonItemTable,
				                              localDungeonMapTable,
				                              localCharaEquipTable,
				                              localItemTable,
				                              localAchieveTypeCounterTable,
				                              localCharaTable,
				                              localCharaSpellSkillCountTable,
				                              localCharaSpellSkillLerningFlagTable);
				
				// Any code other than OK is copied into the header and the body stays empty, so
				// the callback sees only the error.
				if(utilResult != Table.eResponseCodeTable.OK)
				{
						m_result.header.result = utilResult;
						return;
				}

				// ユーティリティ補完データ構築
				bool isMoveItem = util.IsMoveItem();

				// The first user_param record is taken, so the list must hold at least one record;
				// an empty list throws.
				UserDataTbResultProtocol.USER_DATA_RECORD_user_param userParam = bsSingleton<LocalUserData>.Instance.UserParam.List[0];
				// Party members and character data are collected by the dungeon's party_id, read
				// after Execute has run.
				List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> partyMemberArray = bsSingleton<LocalUserData>.Instance.PartyMember.GetPartyMemberTableArrayByPartyId(dungeon.party_id);
				List<bsNetCharaData> charaDataArray = bsNetCharaData.GetCharaDataArrayByPartyId(dungeon.party_id);
				// The whole local item list is returned, not only the items from this dungeon.
				List<UserDataTbResultProtocol.USER_DATA_RECORD_item> itemArray = bsSingleton<LocalUserData>.Instance.Item.List;

				// レスポンス作成
				m_result.header.result = 1;
				// Result 1 is set only on this path, after the state check and the utility have
				// both passed.
				m_result.body.user_param = userParam;
				m_result.body.party_member_array = partyMemberArray;
				m_result.body.chara_data_array = charaDataArray;
				m_result.body.item_array = itemArray;
				// is_move_item carries the utility's IsMoveItem answer, read right after Execute.
				m_result.body.is_move_item = isMoveItem;
		}
}
