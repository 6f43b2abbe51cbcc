/*
 * Shows a party member's status-condition icon on this object's sprite and cycles through the
 * member's icon-bearing conditions every two seconds. Init finds the member at a position through
 * the dungeon manager, copies its applied statuses into a shared list and shows the first icon.
 * Update then passes that same list to ChangeStateIcon each time the timer expires. The static
 * helpers keep statuses whose status-table row has a usable icon name, pick the next one in
 * rotation, and set or hide the sprite. Update does nothing until Init leaves a non-NULL state.
 */
using UnityEngine;
using System.Collections.Generic;

public class cmnUIStatusIcon : MonoBehaviour {

    //------------------------------------------------------------------------
    // プライベートフィールド.


    //------------------------------------------------------------------------
    // プライベートプロパティ.


    //------------------------------------------------------------------------
    // デフォルトメソッド.
    float _waittime = 0f;
    /// <summary>
    /// Status type of the icon now shown; NULL keeps Update idle.
    /// </summary>
    int _now_state = Table.eStatusTable.NULL;
    /// <summary>
    /// Snapshot taken in Init and never refreshed by Update, so later status changes appear only
    /// after another Init.
    /// </summary>
    List<dunOpePartyApplySts> _condition = new List<dunOpePartyApplySts>();
    void Update () {
        if ( Table.eStatusTable.NULL != _now_state ) {
            // _waittime is an absolute Time.time deadline; each switch moves it two seconds ahead.
            if ( _waittime < Time.time) {
                _now_state = ChangeStateIcon(this.gameObject, _now_state, false, _condition);
                _waittime = Time.time + 2f;
                Debug.Log("cmnUIStatusIcon update");
            }
        }
    }

    //------------------------------------------------------------------------
    // パブリックメソッド.
    public bool Init( int now_pos ) {
        // Reset first so every early return below leaves Update idle.
        _now_state = Table.eStatusTable.NULL;
        _condition.Clear();

        if( null == bsSingleton<dunManager>.Instance ) {
    		cmnUIVisibleCtrl.SetSpriteEnable(this.gameObject, false);
            return false;
        }
        
        //発生している異常状態を取得
        dunOpePartyMember member = bsSingleton<dunManager>.Instance.Holder.m_player.Members.Find(x => x.NowPos == now_pos);
        if(null == member) {
    		cmnUIVisibleCtrl.SetSpriteEnable(this.gameObject, false);
            return false;
        }
        foreach( dunOpePartyApplySts status in member.Apply.Sts ) {
            _condition.Add( status );
        }
        
        //発生している異常状態にアイコンがあるか調べる
        if(0 >= _condition.Count) {
    		cmnUIVisibleCtrl.SetSpriteEnable(this.gameObject, false);
            return false;
        }

        //アイコンフレームに変換する
        _now_state = ChangeStateIcon(this.gameObject, Table.eStatusTable.NULL, false, _condition);
        _waittime = Time.time + 2f;
        Debug.Log(_now_state);
        
        //アイコンがない（NULL）ならfalseを返す
        if(Table.eStatusTable.NULL == _now_state) { 
            return false;
        }
        
        // The icon may still be shown when this returns false, e.g. when REINFORCE is the only
        // icon-bearing status.
        return IsAbnormal(_condition);
    }
    
    //異常状態か
    public static  bool  IsAbnormal(List<dunOpePartyApplySts> condition){
        // An empty list gives false; otherwise the first status that has an icon and is neither
        // NULL nor REINFORCE gives true.
        if(0 < condition.Count) { 
            List<dunOpePartyApplySts>  rank_up_sts = new List<dunOpePartyApplySts>();
            foreach( dunOpePartyApplySts status in condition ) { 
                if( false==IsStateIcon(status.Type) ) {              //アイコンファイル名がnullなら表示しない
                    continue;
                } 
                if( Table.eStatusTable.NULL == status.Type ) {       //異常状態「なし」なら表示しない
                    continue;
                } 
            	if( Table.eStatusTable.REINFORCE == status.Type ) { //「強化」は表示しない
            		continue;
            	}
            	return true;
            }
        }
        return false;
    }
    
    //ステータスアイコン切替
    public static int ChangeStateIcon(GameObject go, int now_state, bool l_size, List<dunOpePartyApplySts> condition ) {
        int next_state = GetNextStateIcon(now_state, condition);
        // An unchanged non-NULL state leaves the sprite untouched; an unchanged NULL hides it
        // again.
        if(next_state != now_state) {
		    SetVisibleStateIcon(go, next_state, l_size);
        } else {
            if(Table.eStatusTable.NULL == next_state) {
        		cmnUIVisibleCtrl.SetSpriteEnable(go, false);
            }
        }
        return next_state;
    }
    
    //ステータスアイコンの表示切替
    public static void SetVisibleStateIcon(GameObject go, int state, bool l_size) {
        if(Table.eStatusTable.NULL == state ) {
    		cmnUIVisibleCtrl.SetSpriteEnable(go, false);
		} else {
    		cmnUIVisibleCtrl.SetSpriteEnable(go, true);
            SetStateIcon(go, state, l_size );
        }
    }
    
    //通常アイコンかラージサイズアイコンを取得
    public static void SetStateIcon(GameObject go, int state, bool l_size) {
		UISprite spr = go.GetComponent<UISprite>();
		if (spr!=null){
			if(l_size) {
            	// Both sizes read the same status-table row, taking either the large or the normal
            	// icon name.
            	spr.spriteName = bsSingleton<gdTableHolder>.Instance.Status.Item(state).m_icon_L;
			} else {
            	spr.spriteName = bsSingleton<gdTableHolder>.Instance.Status.Item(state).m_icon;
			}
		} else {
		    Debug.Log("SetStateIcon error");
		}
    }


    //------------------------------------------------------------------------
    // プライベートメソッド.
    private static int  GetNextStateIcon( int now_state, List<dunOpePartyApplySts> condition ) {
        // Rotation keeps icon-bearing statuses in list order and returns the one after now_state.
        // Example with icons [A,B,C]: now B gives C; now C runs past the end and wraps to A; a
        // now_state not in the list gives A. No icon-bearing status gives NULL.
        int next_state = Table.eStatusTable.NULL;
        if(0 < condition.Count) {
            List<dunOpePartyApplySts>  condition_icons = new List<dunOpePartyApplySts>();
            foreach( dunOpePartyApplySts status in condition ) { 
                if( IsStateIcon(status.Type) ) {              //アイコンファイル名がnullなら表示しない
                    condition_icons.Add( status );
                } 
            }
            if(0 < condition_icons.Count) {
                if( 1 == condition_icons.Count) {        //対象が一つだけならそれを返す
                    return condition_icons[0].Type;
                } 
                dunOpePartyApplySts status = condition_icons.Find(x => x.Type == now_state);
                if( null == status ) {                       //直前のアイコンがない場合は0の番号を返す）
                    return condition_icons[0].Type;
                } 
                // Each while loop returns on its first pass, so it acts as an if.
                int i = condition_icons.IndexOf(status)+1;
                while(i < condition_icons.Count) {           //次が存在するならそれを返す
            		return condition_icons[i].Type;
                }
                i=0;                                        //そうでない場合は0の番号を返す
                // i is 0 and IndexOf(status) is at least 0, so this always returns the first
                // entry.
                while(i <= condition_icons.IndexOf(status)) {
            		return condition_icons[i].Type;
                }
            } 
        }
        return next_state;
    }
    
    //アイコンがあるか
    private static bool IsStateIcon(int state) {
        // An icon name that is null, empty or "0" counts as no icon.
        if(Table.eStatusTable.NULL == state) { return false; }
        string spr_name = bsSingleton<gdTableHolder>.Instance.Status.Item(state).m_icon;
        if( null == spr_name ) { 
            return false;
        }
        if( 0 >= spr_name.Length ) { 
            return false;
        }
        if( "0" == spr_name ) { 
            return false;
        }
        return true;
    }

}
