/*
 * Buys a capacity extension with jewels and settles the whole purchase on the client. Request
 * hands a new instance to bsNetworkManager, and because IsOnlyLocal returns true, RecvLocal does
 * the work. It checks the goods id and price against master tables, raises one of the user's caps
 * in UserMaxTable (adding new parties for the party kind), deducts jewels and writes the tables
 * back to LocalUserData. A failed check stops there, with an error code in the header and an empty
 * body. RunCallback then passes m_result to the caller's callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class bsNetReqExtensionBuy : bsNetReqBase
{
    //---- フィールド(リクエスト用)-----------------------------------------------------

    //---- フィールド(レスポンス用)-----------------------------------------------------
    private Action<ExtensionBuyResultProtocol> m_callback;
    /// <summary>
    /// Created in the constructor and replaced by a fresh instance in RecvLocal; GetResultBase and
    /// RunCallback hand out whichever instance is current.
    /// </summary>
    private ExtensionBuyResultProtocol m_result;

    /// <summary>
    /// Key into the GoodsExtension master table; RecvLocal gets the slot count, the extension kind
    /// and the price from that row.
    /// </summary>
    private int m_goodsExtensionId;
    /// <summary>
    /// Price the caller expects to pay. RecvLocal rejects the purchase unless it equals the table
    /// price, and AddParam sends it as the jewel field.
    /// </summary>
    private int m_jewel;

    public bsNetReqExtensionBuy(Action<ExtensionBuyResultProtocol> callback, int goodsExtensionId, int jewel)
    {
        //---- リクエスト用フィールドに、指定された引数を設定する ----
        m_goodsExtensionId = goodsExtensionId;
        m_jewel = jewel;

        //---- 引数で指定されたコールバック関数を登録する ----
        m_callback = callback;

        //---- レスポンス用フィールドを生成する ----
        m_result = bsNetUtil.CreateResultProtocol<ExtensionBuyResultProtocol>();
    }

    //---------------------------------------------------------------
    // リクエスト登録メソッド
    //---------------------------------------------------------------
    public static void Request(Action<ExtensionBuyResultProtocol> callback,int goodsExtensionId, int jewel )
    {
        // Only queues the instance; no table lookup or check runs until the manager calls back
        // into it.
        bsSingleton<bsNetworkManager>.Instance.Request(
            new bsNetReqExtensionBuy(callback, goodsExtensionId, jewel));
    }

    //---------------------------------------------------------------
	// 応答結果取得
    //---------------------------------------------------------------
    public BaseResultProtocol GetResultBase()
    {
        return m_result;
    }

    //---------------------------------------------------------------
    // 常設フラグ
    //---------------------------------------------------------------
    public bool IsSSKeyRequest()
    {
        // サーバSS鍵付与HTTPヘッダを使用するかどうか
        return true;
    }

	public bool IsSSKeyResponse()
    {
        // サーバSS鍵付与HTTPヘッダを期待するかどうか
		return true;
    }

    public bool IsOnlyLocal()
    {
        // サーバにリクエストを送るかどうか
        // trueの場合RecvLocal()が、falseの場合Recv()が呼び出される
        return true;
    }

    public bool IsFinished()
    {
        return true;
    }

    //---------------------------------------------------------------
    // リクエストするPHP名を返します
    //---------------------------------------------------------------
    public string GetPhpName()
    {
        return "extension_buy.php";
    }


	//---------------------------------------------------------------
	// 送信json作成
	//---------------------------------------------------------------
    public bool AddParam( bsJsonForm form )
	{
		// Both request values go into the form under these keys; they are the same two values that
		// RecvLocal validates.
		form.AddField("goods_extension_id",m_goodsExtensionId);
		form.AddField("jewel",m_jewel);

		return true;
	}

    //---------------------------------------------------------------
	// 受信パース処理
	//---------------------------------------------------------------
    public void Recv ( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
        //---- リクエスト送信に成功した時の処理 ----
        //---- ヘッダー情報を保存する ----
        m_result.header = header;

        //---- ボディ情報を保存する ----
        m_result.body = bsJsonMapper.ToObject<ExtensionBuyResultProtocol.BODY>(jsonHeader);

        // Recv parses the body from jsonHeader; www, version and bodyTop are not read here.
        Debug.Log("機能拡張購入成功");
    }

    //---------------------------------------------------------------
    // エラーパース処理
    //---------------------------------------------------------------
    public void Err(BaseResultProtocol.HEADER header)
    {
        //---- リクエスト送信に失敗した時の処理 ----
        //---- ヘッダー情報を保存する ----
        m_result.header = header;

        Debug.Log("機能拡張購入失敗");
    }

    //---------------------------------------------------------------
    // コールバック処理
    //---------------------------------------------------------------
    public void RunCallback()
    {
        //---- コールバック関数を実行する ----
        if (m_callback != null) {
            m_callback(m_result);
        }
    }

	//---------------------------------------------------------------
	// ローカルサーバ処理
	//---------------------------------------------------------------
	public void RecvLocal ()
	{
		// Starts from a new result on each call, so a header or body from an earlier run never
		// carries over.
		m_result = bsNetUtil.CreateResultProtocol<ExtensionBuyResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER ();
		m_result.body = new ExtensionBuyResultProtocol.BODY ();

		// Table wrappers built from the LocalUserData lists. The checks below read and change
		// them, and the final step assigns new tables built from their lists back to
		// LocalUserData.
		UserMaxTable			userMaxTable	= new UserMaxTable(	bsSingleton<LocalUserData>.Instance.UserMax.List		);
		PartyTable				partyTable		= new PartyTable(	bsSingleton<LocalUserData>.Instance.Party.List			);
		PartyMemberTable		partyMemberTable= new PartyMemberTable(	bsSingleton<LocalUserData>.Instance.PartyMember.List	);

		// An unknown goods id yields GOODS_INVALID before any table is touched.
		Table.MvTable_GoodsExtensionTable.Param _goodsParam = bsSingleton<gdTableHolder>.Instance.GoodsExtension.Item( m_goodsExtensionId );
		if( _goodsParam == null )
		{
			m_result.header.result = Table.eResponseCodeTable.EXTENSION_BUY_ERROR_GOODS_INVALID;
			return;
		}
		// addNum is how many slots the goods add, extensionId picks which cap grows, and defPrice
		// is the jewel cost.
		int addNum = _goodsParam.m_count;
		int extensionId = _goodsParam.m_extensionId;
		int defPrice = _goodsParam.m_price;
		// A zero or negative count counts as invalid goods rather than as a purchase that adds
		// nothing.
		if( addNum <= 0 )
		{
			m_result.header.result = Table.eResponseCodeTable.EXTENSION_BUY_ERROR_GOODS_INVALID;
			return;
		}
		// The extension row supplies maxExt, the highest value the cap may reach after the
		// purchase.
		Table.MvTable_ExtensionTable.Param extensionParam = bsSingleton<gdTableHolder>.Instance.ExtensionTable.Item( extensionId );
		if( extensionParam == null )
		{
			m_result.header.result = Table.eResponseCodeTable.EXTENSION_BUY_ERROR_GOODS_INVALID;
			return;
		}
		int maxExt = extensionParam.m_max_ext;

		// Master constants that name each extension kind. extensionId is compared against them to
		// choose a branch, and an id equal to NULL is rejected as invalid goods.
		int			NULL		= bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstExtensionTable_a().NULL;
		int			FIGURE		= bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstExtensionTable_a().FIGURE;
		int			PARTY		= bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstExtensionTable_a().PARTY;
		int			BAGGAGE		= bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstExtensionTable_a().BAGGAGE;
		int			WAREHOUSE	= bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstExtensionTable_a().WAREHOUSE;
	
		if( NULL == extensionId )
		{
			m_result.header.result = Table.eResponseCodeTable.EXTENSION_BUY_ERROR_GOODS_INVALID;
			return;
		}
		// The price must match exactly: paying 120 for goods priced 100 fails with JEWEL_INVALID,
		// just as paying 80 does.
		if( m_jewel != defPrice )
		{
			m_result.header.result = Table.eResponseCodeTable.EXTENSION_BUY_ERROR_JEWEL_INVALID;
			return;
		}
		// Each branch allows the purchase only if the current cap plus addNum stays at or below
		// maxExt. With chara_max 90, addNum 10 and maxExt 100 it passes and reaches 100; chara_max
		// 95 gives 105 and OVER_MAX_EXT. An extensionId that matches none of the four kinds skips
		// every branch and still goes on to charge and succeed.
		if( FIGURE == extensionId )
		{
			if( maxExt < userMaxTable.Data.chara_max + addNum )
			{
				m_result.header.result = Table.eResponseCodeTable.EXTENSION_BUY_ERROR_OVER_MAX_EXT;
				return;
			}
			userMaxTable.AddCharaMax( addNum,		maxExt );
		}
		else if( PARTY == extensionId )
		{
			if( maxExt < userMaxTable.Data.party_max + addNum )
			{
				m_result.header.result = Table.eResponseCodeTable.EXTENSION_BUY_ERROR_OVER_MAX_EXT;
				return;
			}
			userMaxTable.AddPartyMax( addNum,		maxExt );


			// Raising party_max also creates one new party record per added slot, numbered after
			// the current highest.
			List<UserDataTbResultProtocol.USER_DATA_RECORD_party>	partyList	= partyTable.List;
			// An empty party list gives USER_INVALID; this check runs after AddPartyMax has
			// already been called on the working table.
			if( partyList.Count <= 0 )
			{
				m_result.header.result = Table.eResponseCodeTable.EXTENSION_BUY_ERROR_USER_INVALID;
				return;
			}
			// Finds the highest party_no: parties 1, 3 and 2 give 3, so addNum 2 then creates
			// parties 4 and 5.
			int maxPartyNum	= 0;
			foreach( UserDataTbResultProtocol.USER_DATA_RECORD_party party in partyList )
			{
				if( maxPartyNum >= party.party_no )
				{
					continue;
				}
				maxPartyNum = party.party_no;
			}
			for( int i=0; i<addNum; i++ )
			{
				maxPartyNum++;
				// Each new party also receives the party member list, and that list is written
				// back to LocalUserData afterwards.
				partyTable.AddNewParty( maxPartyNum, partyMemberTable.List );
			}
		}
		else if( BAGGAGE == extensionId )
		{
			if( maxExt < userMaxTable.Data.item_baggage_max + addNum )
			{
				m_result.header.result = Table.eResponseCodeTable.EXTENSION_BUY_ERROR_OVER_MAX_EXT;
				return;
			}
			userMaxTable.AddItemBaggageMax( addNum,		maxExt );
		}
		else if( WAREHOUSE == extensionId )
		{
			if( maxExt < userMaxTable.Data.item_cloakroom_max + addNum )
			{
				m_result.header.result = Table.eResponseCodeTable.EXTENSION_BUY_ERROR_OVER_MAX_EXT;
				return;
			}
			userMaxTable.AddItemCloakroomMax( addNum,	maxExt );
		}
		
		// Charges defPrice, which the earlier check has made equal to m_jewel.
		bsSingleton<LocalUserData>.Instance.UserParam.RemoveJewel( defPrice ); 
		// The write-back happens only on paths that passed every check; the error returns above
		// skip these assignments.
		bsSingleton<LocalUserData>.Instance.UserMax			= new UserMaxTable(			userMaxTable.List		);
		bsSingleton<LocalUserData>.Instance.Party			= new PartyTable(			partyTable.List			); 
		bsSingleton<LocalUserData>.Instance.PartyMember		= new PartyMemberTable(		partyMemberTable.List	); 

		// Body fields are read from LocalUserData after the write-back, so the caller sees the
		// updated caps, parties, members and jewel wallet.
		m_result.header.result							= Table.eResponseCodeTable.SUCCESS;
		m_result.body.user_max							= bsSingleton<LocalUserData>.Instance.UserMax.Data;
		m_result.body.party_array						= bsSingleton<LocalUserData>.Instance.Party.List;
		m_result.body.party_member_array				= bsSingleton<LocalUserData>.Instance.PartyMember.List;
		m_result.body.jewel_data						= new bsNetJewelData( bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet, true );
	}
}
