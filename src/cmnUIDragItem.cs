using UnityEngine;


public class cmnUIDragItem : UIDragDropItem
{
    // ドラッグ状態フラグ
    private static bool used = false;
	
	public static bool IsUse(){ return used;}

    public enum eType : int
    {
        PARTY_EDIT = 0,            // パーティ編成リスト
        CHAR_LIST,                 // 通常リスト
        CHAR_LIST_DISABLE,         // ドラッグできないリスト
        MAX,
    }
		
	public eType _type { get; set; }
    public int _index { get; set; }

    public void Restart(eType type, int slot_index) {
        this._type = type;
        this._index = slot_index;
        // No clone is made; the figure itself moves while dragged.
        this.cloneOnDrag = false;
    }
    

    // 画面外に消えた時の処理
    private void OnApplicationPause(bool pause) {

		// On pause a drag in progress is ended by force on the dragged item (raised to depth 13);
		// nothing is done when no drag is active.
		if( pause && used && 13 == this.gameObject.GetComponent<UIPanel>().depth ){
			
			
			//ドラッグ Depth を元に戻し
			this.gameObject.GetComponent<UIPanel>().depth = 11;
			
			//親への移動が失敗した場合は・・・もどしてあげたい
		
				if(! cmnUIFigureLocate.GetInstance().OnDragDropAbort(this)){
					//戻しに失敗した処理)
			}
			//動く前の親
			Transform old_parent = this.gameObject.transform.parent;
			
			GameObject target =this.gameObject.FindInChildren("chr00_bg");
			Debug.Log(target);
			base.OnDragDropRelease( target );
			
			//親操作途中で、親が不正に書き換わったと思われるので、元に戻す
			this.gameObject.transform.parent = old_parent;
			
			//ドラッグの終了
			used = false;
		}
	}

    // Dragが開始されたとき
    protected override void OnDragDropStart()
    {
		// Disabled list entries never begin a drag and leave the flag unset.
		if (this._type == eType.CHAR_LIST_DISABLE){
			return;
		}

        // ドラッグが開始されていた場合は中止
        if (used )
        {
            return;
        }

        // 掴んだ状態
        used = true;
		base.OnDragDropStart();
		
		//ドラッグ Depth を変えてあげて、他のフィギュアよりも優先する
		this.gameObject.GetComponent<UIPanel>().depth = 13;
		
    }

    // Drag中処理
    protected override void OnDragDropMove(Vector3 delta) {
        // うごいてない場合は何もしない
        if (!used) {
            return;
        }

        // Moves are ignored unless this component started a drag.
        base.OnDragDropMove(delta);
    }

    // Drop中断
    protected override void OnDragDropRelease(GameObject surface)
    {
        // ドラッグが開始されていない場合は何もしない
        if (!used) {
            return;
        }
		
		//ドラッグ Depth を元に戻し
		this.gameObject.GetComponent<UIPanel>().depth = 11;
		
		//親への移動が失敗した場合は・・・もどしてあげたい
		if(! cmnUIFigureLocate.GetInstance().OnDragDropRelease(this)){
			//戻しに失敗した処理
		}

		//動く前の親
		Transform old_parent = this.gameObject.transform.parent;

		
        // 掴んだ状態を解除
        base.OnDragDropRelease(surface);
		
		//親操作途中で、親が不正に書き換わったと思われるので、元に戻す
		this.gameObject.transform.parent = old_parent;
		
		//ドラッグの終了
		used = false;
    }
}
