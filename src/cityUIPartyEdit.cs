/*
 * Shows a party's member slots through a cmnUIFigureLocate component that Awake adds to the same
 * object. The component is reached as a singleton via GetInstance. SetVisible(true) stores the
 * party number, fills the slots, sets the header, button and message labels, and registers
 * callbacks for the centre button, filled slots, empty slots and updates. Every callback does
 * nothing while cmnUIDragItem reports a drag in use; otherwise each one hides the locate view and
 * opens another window.
 */
using UnityEngine;

public class cityUIPartyEdit : MonoBehaviour {

	void Awake(){
		// Registers this as the instance returned by GetInstance; OnDestroy clears it.
		_instance = gameObject.GetComponent<cityUIPartyEdit>();
		gameObject.AddComponent<cmnUIFigureLocate>();
	}
	void OnDestroy(){
		_instance = null;
	}

	private static cityUIPartyEdit _instance = null;
	public static cityUIPartyEdit GetInstance() {
		return _instance;
	}

	public int _active_party_no{get;set;}

	public void SetVisible(bool disp, int party_no){
		if(disp){
			//表示ありの場合
			_active_party_no = party_no;
			cmnUIFigureLocate.GetInstance().Visible(party_no);
			UpdateList();
			
			//ヘッダ
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(this.gameObject,"Label_toggle_00"),cmnUIString.GetStringParty(_active_party_no));
			
			//ボタン
			cmnUIFigureLocate.GetInstance().SetCenterButtonLabel(cmnUIString.GetString(Table.eStringTable.BUTTONclose));
			
			//ポップアップメッセージ
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(this.gameObject,"Label_message"),cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyLocateMessage));
			
			//CallbackOK
			cmnUIFigureLocate.GetInstance().SetCallBackCenterButton(CallbackOK);
			cmnUIFigureLocate.GetInstance().SetCallBackSlot(CallbackOpen);
			cmnUIFigureLocate.GetInstance().SetCallBackEmptySlot(CallbackAdd);
			cmnUIFigureLocate.GetInstance().SetCallBackUpdate(delegate{
				//通常パーティはステータスウィンドウを開くとコスチュームチェンジしている可能性があるので戻す
				cmnInitFaces.GetInstance().UpdatePartyInfo(null);
			});
			//D&D
			cmnUIFigureLocate.GetInstance().SetIconType(cmnUIDragItem.eType.PARTY_EDIT);
		}else{
			cmnUIFigureLocate.GetInstance().Invisible();
		}
	}
	
	void UpdateList(){
		// Reads the party index from cityUIPartySelect's _active_party_no.
		gdUserDataParty.PartyInfo info = bsSingleton<gdUserData>.Instance.Party.Info[cityUIPartySelect.GetInstance()._active_party_no];
		int i=0;
		
		// Negative chara ids mark empty slots; slots past the party's list up to SLOT_NUM are
		// also disabled.
		for(;cmnUIFigureLocate.SLOT_NUM>i && info.CharaId.Count>i;++i){
			if(0<=info.CharaId[i]){
				cmnUIFigureLocate.GetInstance().UpdateList(i,info.CharaId[i]);
			}else{
				cmnUIFigureLocate.GetInstance().DisableSlot(i);
			}
		}
		// Continues from where the first loop stopped. For example, with three entries and
		// SLOT_NUM of 5, slots 3 and 4 are disabled.
		for(;cmnUIFigureLocate.SLOT_NUM>i;++i){
			cmnUIFigureLocate.GetInstance().DisableSlot(i);
		}
	}

	void CallbackOK(){
		// Taps are ignored while a drag is in progress. Otherwise the formation is reset and the
		// locate view is closed before the party select window reopens.
		if(!cmnUIDragItem.IsUse()){
			//Reset position.
			cmnUIFigureLocate.GetInstance().ResetFormation();

			//Close
			cmnUIFigureLocate.GetInstance().Invisible();

			//Open window.
			cityUIPartySelect.GetInstance().SetVisible(true);

			//画像だけ更新(ウィンドウ開くと落ちるのでここで更新処理)
			cityUIPartySelect.GetInstance().UpdateEquip();
		}
	}
	
	void CallbackOpen(long chara){
		if(!cmnUIDragItem.IsUse()){
			
			//ステータスウィンドウ表示中データ更新
			cityUIPartyStatus.GetInstance().VisibleNormalParty(chara);
			
			//Close
			cmnUIFigureLocate.GetInstance().Invisible();
		}
	}

	void CallbackAdd(long chara){
		if(!cmnUIDragItem.IsUse()){
			//Open window.
			cityUIPartyFigureSelect.GetInstance().VisibleAdd();
			
			//Close
			cmnUIFigureLocate.GetInstance().Invisible();
		}
	}

}
