/*
 * Plays sound effects on a timeline: callers queue (time, seID) entries with Add, SequenceStart
 * records the start time, and each Update plays entries whose time has passed, marking them so
 * each fires once. SequenceStop pauses checking without clearing the list; Clear empties it.
 */
using UnityEngine;
using System.Collections.Generic;

// SE演奏命令を計算してくれるスクリプト
public class cmnSeSequencer : MonoBehaviour {
	//演出制御のスクリプト

	//-------------------------------------
	// nested class
	//-------------------------------------
	/// <summary>
	/// SeInfo
	/// SE再生タイミング情報
	/// </summary>
	public class SeInfo
	{
		/// <summary>
		/// Seconds after SequenceStart at which the entry becomes due; bPlay marks it as already
		/// triggered so Update skips it.
		/// </summary>
		public float time;
		public int seID;
		public bool bPlay;

		public SeInfo(float time, int seID)
		{
			this.time = time;
			this.seID = seID;
			this.bPlay = false;
		}
	};

	//-------------------------------------
	// public var
	//-------------------------------------
	public List<SeInfo> seTimingList;
	public float animDrop_beginTime;

	public bool bSequenceRun = false;

	//-------------------------------------
	// method
	//-------------------------------------
		//追加
	public void Add( int time, int seID ) {
		// Integer times are frame counts at 30 per second, so 45 becomes 1.5 seconds.
		const float TIME_TO_FRAMEREATE = 30.0f;
		SeInfo info = new SeInfo( (float)time / TIME_TO_FRAMEREATE, seID );
		this.seTimingList.Add( info );
	}

	public void Add( float time, int seID ) {
		SeInfo info = new SeInfo( time, seID );
		this.seTimingList.Add( info );
	}

	//クリア
	public void Clear() {
		this.seTimingList.Clear();
	}

	//開始
	public void SequenceStart() {
		this.animDrop_beginTime = Time.time;
		this.bSequenceRun = true;
	}

	//停止
	public void SequenceStop() {
		this.bSequenceRun = false;
	}

	//----------------------------------
	//unitiyの仕組み
	void Awake(){
		this.bSequenceRun = false;
		this.seTimingList = new List<SeInfo>();
	}

	// Use this for initialization
	void Start () {
	
	}
	

	void Update () {
		if ( !this.bSequenceRun ) {
			return;
		}
		
		float now = Time.time;
		float beginTime = now - this.animDrop_beginTime;

		bool bPlay = false;
		int play_SeID = 0;

		for ( int i = 0; i < this.seTimingList.Count; i++ ) {
			if ( this.seTimingList[i].bPlay == true ) {
				continue;
			}

			// The comparison is strict. If several entries become due in the same frame, all are
			// marked played but only the last one's ID is passed to Play.
			if ( beginTime > this.seTimingList[i].time ) {
				bPlay = true;
				SeInfo info = this.seTimingList[i];
				info.bPlay = true;
				play_SeID = info.seID;
				this.seTimingList[i] = info;
			}
		}

		//再生するSEがあれば再生する
		if ( bPlay == true ) {
			bsSingleton< bsSoundManager >.Instance.SE.Play( play_SeID );
		}
	}
}
