/*
 * Shows a level-up or stat-change result popup with open and close tweens, and fills result
 * dialogs with text built from a character and its stat differences. The component registers
 * itself as a static instance, writes default labels at Awake and hides itself at Start until
 * Visible is called. Visible stores a close callback and binds both close buttons to Invisible,
 * which tweens the popup out and runs the callback once. The static helpers work on any dialog
 * object that has the expected label children.
 */
using System;
using UnityEngine;
using Table;

public class cmnUIDialogLvup : MonoBehaviour {
	private static cmnUIDialogLvup _instance = null;

    public delegate void Callback();
    private Callback _close;

    public static cmnUIDialogLvup GetInstance() {
        return _instance;
    }

    void Awake() {
        // Awake writes the level-up labels, because the default arguments of
        // Setting_LevelupDialogCommon select the level-up title.
        _instance = this.gameObject.GetComponent<cmnUIDialogLvup>();
        Setting_LevelupDialogCommon (this.gameObject);
    }

	void Start() {
        gameObject.SetActive(false);

    }

    void OnDestroy() {
		_instance = null;
    }

    /// <summary>
    /// Pairs one stat difference with the string id of that stat's name, for the rows built in
    /// Setting_LevelupDialog.
    /// </summary>
    public struct LevelupParamInfo
    {
        public int value;
        public int valueNameStrId;

        public LevelupParamInfo(int val,int strid)
        {
            value = val;
            valueNameStrId = strid;
        }
    };

    public void Visible(Callback close) {
        // A new callback replaces any earlier one that has not run yet.
        this._close = close;

        if (this.gameObject.activeSelf == false) {
            cmnUIVisibleCtrl.SetObjectActive(this.gameObject);
            // When the popup is hidden, it is activated and the close buttons are bound only after
            // the opening tween completes. When it is already visible, they are bound at once.
            // EventDelegate.Set replaces the click list, so repeated calls do not stack handlers.
            cmnUIVisibleCtrl.StartTween(this.gameObject.FindInChildren("dialog_a"), ()=>{
                UIEventTrigger trigger = this.gameObject.FindInChildren("btn_close").GetComponent<UIEventTrigger>();
                EventDelegate.Set(trigger.onClick, Invisible);

                trigger = this.gameObject.FindInChildren ("btn_dialog_c").GetComponent<UIEventTrigger>();
                EventDelegate.Set(trigger.onClick, Invisible);

                cmnUIVisibleCtrl.NoticeChanged(this.gameObject);
            }, false, false);
        } else {
            UIEventTrigger trigger = null;

            trigger = this.gameObject.FindInChildren("btn_close").GetComponent<UIEventTrigger>();
            EventDelegate.Set(trigger.onClick, Invisible);

            trigger = this.gameObject.FindInChildren ("btn_dialog_c").GetComponent<UIEventTrigger>();
            EventDelegate.Set (trigger.onClick, Invisible);
        }
    }
    
    private void Invisible() {
        // If the popup is already inactive, the callback still runs, just without the closing
        // tween.
        if (this.gameObject.activeSelf) {
            cmnUIVisibleCtrl.StartTween(this.gameObject.FindInChildren("dialog_a"), ()=>{
                this.gameObject.SetActive(false);
                    
                if(this._close != null) {
                    Callback close = this._close;
                    this._close = null;
                    close();
                }
            }, true, false);
        } else {
            if (this._close != null) {
                Callback close = this._close;
                this._close = null;
                close();
            }
        }
    }

    //ダイアログのう〜じゃうるべるについてしょうてぃんぐ
	public static void Setting_LevelupDialogCommon( GameObject result_dialog , bool is_lvup = true, bool is_agedown = false){

		//ボタンの名前
		cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_btn_dialog_c"), cmnUIString.GetString(Table.eStringTable.BUTTONok));

		//レベルアップ結果のタイトル
		if( is_lvup ) {

            //レベルアップ結果
			cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_cap_title00"), cmnUIString.GetStringDL( Table.eStringDownloadTable.DUN_RESULT_levelup));
		}else if (is_agedown){
            //放浪フェイズは歳を取って何が変化したのか
			cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_cap_title00"), string.Empty);
		}else{
            //何が急激に変わったのか
			cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_cap_title00"), string.Empty);
		}

	}

    //ダイアログのうぃんどべるにてきすとについてしょうていんぐ
	public static void Setting_LevelupDialog(gdCharacter gd , cmnNetStay.LevelupDiff levelupDiff,GameObject result_dialog ,bool is_lvup){
		// Age is counted in days and turned into whole years by integer division, then made
		// positive. If DAYS_OF_YEAR were 360, an Age of -720 gives 2, while 300 truncates to 0 and
		// counts as no age change.
		int age_diff = 0;
		if (levelupDiff.Age != 0) {
			//ゲーム内では Dayが単位扱いだが Yearベースで表現する
			age_diff = Mathf.Abs( levelupDiff.Age / bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR );
		}

		// The age flag passed on is true only for a whole-year change. Both non-level-up title
		// branches leave the top title empty.
		Setting_LevelupDialogCommon( result_dialog , is_lvup , (0 != age_diff));

		// The subtitle uses the level-up message with the name and new level, else the age message
		// when years changed, else the stat-down message.
		if (is_lvup){
			cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_cap_title01"), string.Format( 
																								cmnUIString.GetStringDL(Table.eStringDownloadTable.CMNMes_Levelup),
																								gd.name , 
																								gd.potential.level.ToString()));
		}else if( age_diff != 0){
			cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_cap_title01"), string.Format( 
																								cmnUIString.GetStringDL(Table.eStringDownloadTable.CMNMes_Agedown),
																								gd.name ));
		}else{
			cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_cap_title01"), string.Format( 
																								cmnUIString.GetStringDL(Table.eStringDownloadTable.CMNMes_Paramdown),
																								gd.name ));
		}

		//ヘッダの文章
		string head_word_up = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgParamup);
		//ヘッダの文章
		string head_word_down = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgParamdown);

		// Rows are written in this fixed order: HP, STR, INT, PIE, VIT, AGI, LUC.
		LevelupParamInfo[] level = 
		{
			new  LevelupParamInfo(levelupDiff.Hp,Table.eStringDownloadTable.CMN_VALUE_Hp),
			new  LevelupParamInfo(levelupDiff.Str,Table.eStringDownloadTable.CMN_VALUE_Param_STR),
			new  LevelupParamInfo(levelupDiff.Itl,Table.eStringDownloadTable.CMN_VALUE_Param_INT),
			new  LevelupParamInfo(levelupDiff.Pie,Table.eStringDownloadTable.CMN_VALUE_Param_PIE),
			new  LevelupParamInfo(levelupDiff.Vit,Table.eStringDownloadTable.CMN_VALUE_Param_VIT),
			new  LevelupParamInfo(levelupDiff.Agi,Table.eStringDownloadTable.CMN_VALUE_Param_AGI),
			new  LevelupParamInfo(levelupDiff.Luc,Table.eStringDownloadTable.CMN_VALUE_Param_LUC),
		};


		string word = string.Empty;

		//個別の上昇値に対しての文章
		foreach(LevelupParamInfo info in level){
			// Unchanged stats produce no line. A negative change uses the down header with its
			// magnitude, so Str -3 prints as a drop of 3 and Str 2 as a rise of 2.
			if(info.value != 0){
				string name = cmnUIString.GetStringDL( info.valueNameStrId );
				
				//コロンを取りたい
				name = name.Replace(":",string.Empty);

                if (info.value > 0) {
				    word += string.Format(head_word_up,name,info.value );
                }else{
				    word += string.Format(head_word_down,name,(-info.value));
                }
				word += "\n";
			}
		}

        //もし魔法を覚えていたら、書き加える
        if(is_lvup && levelupDiff.NewSpell != false)
        {
            // The new-spell line is added only for a level-up.
            word += cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_new_spell);
			word += "\n";
        }

        //次のレベルアップ予想をかく
        if (is_lvup && cmnUIUtility.GetLevelMax(gd.figure.rarity) > gd.potential.level )
        {
            // For example, 1200 exp needed for the next level with 950 held gives 250.
            // GetLevelUpExp returns 0 for an out-of-range level or a missing row, which makes
            // need_exp zero or negative and skips the line.
            int next_exp = GetLevelUpExp(gd, gd.potential.level+1);
            int need_exp = next_exp - gd.potential.exp;
            
            if (need_exp > 0)
            {
                string word_head = cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_next_level_exp);
                word += "\n";
                word += string.Format(word_head, need_exp.ToString());
                word += "\n";
            }
        }

		//年齢の変化が起こるのは、放浪フェイズか城トレーニングであるので・・
		if( age_diff != 0)
		{
			word += "\n";
			word += string.Format( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgResultAge) , age_diff );
			word += "\n";
		}
		
		// TrimEnd drops the trailing newlines added after each entry. With no entries, the label
		// is set empty.
		cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_dialog_scrol"), word.TrimEnd( new char[]{'\n'} ));
	}

	//個別情報をクリアしておきたい (これやっておかないと、2回目以降のミッションでクリアが保障されない)
	public  static void Clear_LevelupDialog( GameObject result_dialog ){
		//ボタンの名前
		cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_btn_dialog_c"), cmnUIString.GetString(Table.eStringTable.BUTTONok));

		// All three text labels are emptied so text from an earlier result does not remain.
		cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_cap_title00"), string.Empty);
		cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_cap_title01"), string.Empty);
		cmnUIVisibleCtrl.SetLabel(result_dialog.FindInChildren("Label_dialog_scrol"), string.Empty);
	}

    public static int GetLevelUpExp(gdCharacter _gdCharacter, int level)
    {
		// A level at or beyond the table's MAX value, a null character and a missing table row all
		// give 0.
		if( (int)Table.eLevelUpExpTable.MAX <= level )
            return 0;

        if (_gdCharacter == null)
            return 0;

        Table.MvTable_LevelUpExpTable.Param param = bsSingleton<gdTableHolder>.Instance.LevelUpExp.Item(level);
        if (param == null)
            return 0;

        return GetJobNextExp(_gdCharacter.figure.job, param);
    }

    private static int GetJobNextExp(int job_id, Table.MvTable_LevelUpExpTable.Param p)
    {
        int exp = cmnUIUtility.GetJobNextExp(job_id, p);
        // A negative value from the job lookup is clamped to 0.
        if (0 > exp)
            return 0;
        return exp;
    }
}
