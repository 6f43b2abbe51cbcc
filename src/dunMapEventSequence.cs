/*
 * Runs a scripted NPC event in the dungeon as a Unity coroutine. It switches to event music,
 * spawns up to five NPC parties from one event table row, and, when the new camera is active,
 * zooms onto the first party and the player. It then fades in, plays a range of tutorial guide
 * entries in the shared message window, fades out and waits for the music to stop. Parties are
 * built by turning figure table rows into gdCharacter records and passing them to
 * dunOpePartyFactory. Messages flow from MessageDisp through MakeStringList to GuideMessage, each
 * awaited in turn.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class dunMapEventSequence : MonoBehaviour
{
	public dunMapEventSequence()
	{
	}

	void Start() {
	}
	void Update()
	{
	}

	public IEnumerator EventSequence(Table.MvTable_NpcEventTable.Param evp)
	{
		bsSingleton<dunManager>.Instance.Bgm.Play( dunSoundBGM.KIND.EVENT );
		//---------------------------------------
		// 敵を出す
		//---------------------------------------
		// プレイヤー後ろに1体出す
		dunOpePartyNpc data = this.CreateNpc( evp.m_npcPartyId00, new bsPoint( evp.m_npcPosX00, evp.m_npcPosY00 ), true );
		this.CreateNpc( evp.m_npcPartyId01, new bsPoint( evp.m_npcPosX01, evp.m_npcPosY01 ) );
		this.CreateNpc( evp.m_npcPartyId02, new bsPoint( evp.m_npcPosX02, evp.m_npcPosY02 ) );
		this.CreateNpc( evp.m_npcPartyId03, new bsPoint( evp.m_npcPosX03, evp.m_npcPosY03 ) );
		this.CreateNpc( evp.m_npcPartyId04, new bsPoint( evp.m_npcPosX04, evp.m_npcPosY04 ) );

		// Camera settings change only when IsNewCamera is set, and only after a 0.5 second pause.
		// The first party is set as Target and the player as Target2.
		if( bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera )
		{
			// まずは少し待ってからZoomにする
			yield return new WaitForSeconds( 0.5f );
			bsSingleton<dunManager>.Instance.CamCtrl.Type		= dunCamCtrl.TYPE.ZOOM;
			bsSingleton<dunManager>.Instance.CamCtrl.Target		= data.gameObject;
			bsSingleton<dunManager>.Instance.CamCtrl.Target2	= bsSingleton<dunManager>.Instance.Holder.m_player.gameObject;
			bsSingleton<dunManager>.Instance.CamCtrl.Interporate= dunCamCtrl.INTERPORATE.SLOW;
			bsSingleton<dunManager>.Instance.CamCtrl.Rotation	= dunCamCtrl.ROTATION.SLOW;
			bsSingleton<dunManager>.Instance.CamCtrl.Angle		= dunCamCtrl.ANGLE.LOW;
			bsSingleton<dunManager>.Instance.CamCtrl.Zoom		= dunCamCtrl.ZOOM.LEVEL1;
		}

		// 初回はフェードインまで待つ
		bsSingleton<bsFadeManager>.Instance.Play(true);
		// Polls once per frame until the fade reports finished, so the first message window opens
		// only after the fade-in ends.
		while( !bsSingleton<bsFadeManager>.Instance.IsFinish() ){ yield return null; }
		//---------------------------------------------------------
		// メッセージ出力=================
		yield return StartCoroutine( this.MessageDisp( evp.m_tutorialStart, evp.m_tutorialEnd ) );

		// The music stop is given 1.5 and runs alongside the fade-out below. The sequence waits
		// for the fade first and then for IsPlaying to turn false, so it ends only when both have
		// finished.
		bsSingleton<bsSoundManager>.Instance.BGM.Stop(1.5f);

        bsSingleton<bsFadeManager>.Instance.Play(false);
        while (!bsSingleton<bsFadeManager>.Instance.IsFinish()) { yield return null; }

		while( bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying() ) { yield return null; }
		
    }

	//infoの分出力するメッセージを作成
	//===================================
	public IEnumerator MessageDisp( int msg_start, int msg_end )
	{
		//----メッセージ出力実行------
		for( int info_id = msg_start; info_id <= msg_end; ++info_id )
		{
        	// 内容取得
        	Table.MvTable_TutorialGuideTable.Param p = bsSingleton<gdTableHolder>.Instance.TutorialGuide.Item( info_id );
			
			//------
			string name = string.Empty;
			// Guide ids run from msg_start to msg_end inclusive, each fully shown before the next;
			// for example 3..5 shows three entries, and a start above the end shows none. An entry
			// whose title id is NULL passes an empty name to GuideMessage.
			if( p.m_titleId != Table.eStringDownloadTable.NULL )
			{
				name = dunUtil.GetDlString( p.m_titleId );	
			}
				
			//メッセージ作成
			yield return StartCoroutine( this.GuideMessage( name, this.MakeStringList( p.m_msgStartId, p.m_msgEndId ), p.m_type ) );
		}
		//----メッセージ出力実行------
		
        yield break;
	}//end MessageDisp

	//=======================================
	// 指定IDのNPC作成！
	//=======================================
	public dunOpePartyNpc CreateNpc( int npc_party_id, bsPoint point, bool is_player_lookat = false )
	{
		//=======================
		// PARTY作成==============
		//========================
		if( npc_party_id == Table.eNpcPartyTable.NULL )
		{
			// Returning null lets empty slots be skipped; EventSequence ignores the result for
			// slots 1 to 4.
			return null;
		}
			

        // テーブル取得
        Table.MvTable_NpcPartyTable.Param table	= bsSingleton<gdTableHolder>.Instance.NpcParty.Item( npc_party_id );
   	    // The list always holds six elements, one per member column. A NULL figure id leaves a
   	    // null entry, so the member positions keep their table order.
   	    List<gdCharacter> member_data_list		= new List<gdCharacter>
        {
           	this.CreateNpcCharacter( table.m_member0 ),
            this.CreateNpcCharacter( table.m_member1 ),
            this.CreateNpcCharacter( table.m_member2 ),
            this.CreateNpcCharacter( table.m_member3 ),
            this.CreateNpcCharacter( table.m_member4 ),
            this.CreateNpcCharacter( table.m_member5 )
        };

		// Product作成
        GameObject go = dunOpePartyFactory.GetProduct<dunOpePartyNpc>( bsSingleton<dunManager>.Instance.SerialGen(), member_data_list );
		// Point and NextPoint are set to the same spawn tile, so the current and next positions
		// agree at creation.
		dunOpePartyNpc parent_ctrl = go.GetComponent<dunOpePartyNpc>();
        parent_ctrl.Point		= point;
        parent_ctrl.NextPoint	= point;
		Debug.Log ("PartyCreate");
        // その場で方向設定
        parent_ctrl.LookAt( bsSingleton<dunManager>.Instance.Holder.m_player.Point );

		// The new party always faces the player; the player turns back toward it only when
		// is_player_lookat is true.
		if( is_player_lookat )
		{
       		bsSingleton<dunManager>.Instance.Holder.m_player.LookAt(parent_ctrl.Point);
		}
		return parent_ctrl;
	}

	//=====================================================================
    // NPCで出てくるモンスターキャラクターの作成
	//=====================================================================
	private gdCharacter CreateNpcCharacter( int figure_id )
	{
		// Null here becomes the empty member entry in CreateNpc's list.
		if( figure_id == Table.eFigureTable.NULL )
		{
			return null;
		}
			
		// テーブル取得
        Table.MvTable_FigureTable.Param table = bsSingleton<gdTableHolder>.Instance.Figure.Item( figure_id );
        // Stats are copied from the figure row, with level fixed at 1 and the counters and flags
        // zeroed.
        gdCharacter data = new gdCharacter();
        data.name = table.m_name;

        data.id                     = 0;
        data.potential.personality	= table.m_personality;
        data.potential.level        = 1;
        data.potential.hp           = table.m_hp;
        // hp_max equals hp, so the character starts at full health.
        data.potential.hp_max       = table.m_hp;
        data.potential.str          = table.m_strength;
        data.potential.itl          = table.m_iq;
        data.potential.pie          = table.m_piety;
        data.potential.vit          = table.m_vitality;
        data.potential.agi          = table.m_agility;
        data.potential.luc          = table.m_luck;
       	data.potential.exp			= table.m_exp;
		data.potential.aexp			= 0;
        data.potential.skill        = table.m_skill;
        data.potential.attr         = 0;
        data.potential.status       = 0;
        data.potential.defeat       = 0;
        data.potential.dead         = 0;
        // Age is stored in days: a table age of 20 gives 7300.
        data.potential.day_old      = table.m_age * 365;

		data.equip.info				= CreateTutorialCharacterEquio( table );

        data.figure.race            	= table.m_race;
        data.figure.sex             	= table.m_sex;
        data.figure.job             	= table.m_job;
        data.figure.face            	= table.m_face;
        data.figure.pose            	= table.m_pose;
        data.figure.rarity          	= table.m_rarity;
        data.figure.monster_id      	= -1;
        data.figure.rarity_up_id   	 	= 0;
        data.figure.condition_flag  	= 0;
// SKILLのリセット
		data.spell.mage_f = 0;
		data.spell.pri_f = 0;
		data.spell.spe_f = 0;
		data.spell.mage_fa = null;
		data.spell.pri_fa = null;
		data.spell.spe_fa = null;
		// SKlスロットとか初期化しておく
		data.spell.mage_max = data.spell.mage = new sbyte[9];
		data.spell.pri_max  = data.spell.pri  = new sbyte[9];
		data.spell.spe_max  = data.spell.spe  = new sbyte[9];

		return data;
	}

	//-------------------
	// EQUIPデータ作成
	//-------------------
	private gdEquipInfo[] CreateTutorialCharacterEquio( Table.MvTable_FigureTable.Param p )
	{
		// Slot 0 is the right hand, slot 1 the left hand and slot 2 armor. A hand with neither a
		// weapon nor a shield id above zero keeps the default element.
		gdEquipInfo[] table = new gdEquipInfo[ 3 ];

		// RightHand.
		if( p.m_weaponRight > 0 )
		{
			// A weapon takes priority over a shield: weapon 12 and shield 5 give weapon 12 in this
			// slot.
			table[ 0 ].type = bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON;
			table[ 0 ].id   = p.m_weaponRight;
		}
		else if( p.m_shieldRight > 0 )
		{
			table[ 0 ].type = bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_SHIELD;
			table[ 0 ].id   = p.m_shieldRight;
		}

		// LeftHand.
		if( p.m_weaponLeft > 0 )
		{
			table[ 1 ].type = bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON;
			table[ 1 ].id   = p.m_weaponLeft;
		}
		else if( p.m_shieldLeft > 0 )
		{
			table[ 1 ].type = bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_SHIELD;
			table[ 1 ].id   = p.m_shieldLeft;
		}

		// ARMOR.
		table[ 2 ].type = bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR;
		// Armor is always written, even when m_armor is 0.
		table[ 2 ].id   = p.m_armor;

		return table;
	}
	//**************************************************************************/
	// メッセージ
	//**************************************************************************/
	protected IEnumerator GuideMessage( string name, List<string> msg, int type_id )
	{
		// メッセージ
		bool next = false;
		
		if( cmnUIMessageWindow.GetInstance() == null )
		{
			Debug.Log ("cmnUIMessageWindow.GetInstance() == null");
		}
		
		
		// Only the EVENT type selects event mode; every other type is treated as a tutorial entry
		// and gets a face.
		cmnUIMessageWindow.eMode mode = (type_id == Table.eTutorialGuideTable_Type.EVENT) ? cmnUIMessageWindow.eMode.EVENT : cmnUIMessageWindow.eMode.TUTOREAL;
		//メッセージに顔アリ、顔ナシのフラグ
		
			cmnUIMessageWindow.GetInstance().Open( ()=> { next = true; } );
			// The callback passed to Open sets next, and the caption loop below waits for it. Each
			// caption therefore stays on screen until the window invokes that callback.
			cmnUIMessageWindow.GetInstance().SetMode( mode );
			
			cmnUIMessageWindow.GetInstance().SetCharName(name);
   	     	cmnUIMessageWindow.GetInstance().SetTapIcon( true );

			if( mode == cmnUIMessageWindow.eMode.TUTOREAL )
			{
				// The type's offset from ARAHAWI is applied to the face table starting at arahawi,
				// so type ARAHAWI+2 gives face arahawi+2.
				int face_id = type_id - Table.eTutorialGuideTable_Type.ARAHAWI + Table.eMessageWindowFaceTable.arahawi;
				cmnUIMessageWindow.GetInstance().SetFace( face_id );
			}
		
			// One caption is shown per string. An empty list skips straight to closing.
			foreach(string info in msg){
				cmnUIMessageWindow.GetInstance().SetCaption( info );
	
		   		while( !next ) { yield return null; }
				// next is cleared after each caption so the next caption waits for a fresh
				// callback.
				next = false;
			}
	
		    // メッセージが見え終わるまで待つ
		    while( !cmnUIMessageWindow.GetInstance().IsIdle() ) { yield return null; }
		    // メッセージ終了宣言
		    cmnUIMessageWindow.GetInstance().Close();
		
		    // 必要なら終了まで待つ
		    while ( !cmnUIMessageWindow.GetInstance().IsClose() ) { yield return null; }

        yield break;
	}
	
 	//=================================
	//ID範囲の文字列リストを作成
	//=================================
	private List<string> MakeStringList(int start_id, int end_id)
	{
		// Ids run from start_id to end_id inclusive, and ids equal to NULL are skipped. For
		// example, 10..12 yields three strings, and a start above the end yields an empty list.
		List<string> return_param = new List<string>();
		
		for( int i = start_id; i <= end_id; ++i )
        {
        	if( i == Table.eStringDownloadTable.NULL )
        	{
        		continue;
        	}
        	// 内容取得
           	return_param.Add( dunUtil.GetDlString( i ) );
        }
        return return_param;
	}

};
