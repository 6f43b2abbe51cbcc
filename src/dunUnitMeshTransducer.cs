/*
 * Keeps one shared request list: each request holds the four resource ids, its task and, once the
 * bake has ended, the baked mesh. AppendRequest fills that list, and bsTaskManager runs Transduce
 * for each request. GetResult and IsFinish only read the list. Destroy cancels every task and
 * empties the list, so later lookups return null.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Bakes the armour meshes of characters into their pose ahead of use, as tasks of bsTaskManager.
/// AppendRequest queues one character; IsFinish tells when every queued bake has ended; GetResult
/// hands dunUnitPlayerFactory the baked mesh for the same armour, bind poses, pose and scale ids.
/// </summary>
public sealed class dunUnitMeshTransducer : bsSingleton<dunUnitMeshTransducer>
{
	const int STEP_PER_FRAME = 1024;	// 1フレームで進める変換ステップ数.

	class Request
	{
		public int		mam;		// 鎧メッシュ.
		public int		bindposes;	// バインドポーズ.
		public int		pose;		// ポーズ.
		public int		scale;		// スケール.
		/// <summary>
		/// Stays null until Transduce reaches its end; a failed mesh load leaves it null for good.
		/// </summary>
		public Mesh		mesh;		// 変換結果.
		public bsTask	task;
	}

	private List<Request> requests = new List<Request>();

	public void Create()
	{
		// Starting over cancels every queued bake and forgets all results.
		Destroy();
	}

	public void Destroy()
	{
		foreach( Request req in requests )
		{
			req.task.Cancel();
		}
		requests.Clear();
	}

	/// <summary>
	/// 変換が全て終わったか
	/// </summary>
	public bool IsFinish()
	{
		foreach( Request req in requests )
		{
			// A canceled bake counts as finished, and an empty list gives true.
			if( req.task.Status != bsTaskStatus.Complete && req.task.Status != bsTaskStatus.Canceled )
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// キャラクターの鎧メッシュ変換を登録
	/// </summary>
	public void AppendRequest( gdCharacter info )
	{
		Request req = new Request();
		req.mam = dunUnitPlayerFactory.GetRes_mam( info );
		// A character with no armour mesh gets no request.
		if( req.mam == Table.eResourceTable.NULL )
		{
			return;
		}
		req.bindposes = dunUnitPlayerFactory.GetRes_bindposes( info );
		req.pose = dunUnitPlayerFactory.GetRes_pose( info );
		req.scale = dunUnitPlayerFactory.GetRes_scale( info );
		// The same four ids already queued are skipped, so one bake serves every character that
		// shares them.
		if( Find( req.mam, req.bindposes, req.pose, req.scale ) != null )
		{
			return;
		}
		// The lambda captures this request, so the coroutine writes its mesh into the object that
		// Find later returns.
		req.task = new bsTask( () => Transduce( req ) );
		requests.Add( req );
		bsSingleton<bsTaskManager>.Instance.Append( req.task );
	}

	/// <summary>
	/// 変換済みメッシュを取得(無ければnull)
	/// </summary>
	public Mesh GetResult( int mam, int bindposes, int pose, int scale )
	{
		Request req = Find( mam, bindposes, pose, scale );
		return ( req != null ) ? req.mesh : null;
	}

	Request Find( int mam, int bindposes, int pose, int scale )
	{
		return requests.Find( r => r.mam == mam && r.bindposes == bindposes && r.pose == pose && r.scale == scale );
	}

	// 変換(dunUnitPlayerFactoryと同じ手順を数フレームに分けて行う)
	IEnumerator Transduce( Request req )
	{
		Mesh src = bsResourceManager.LoadSyncDownload<Mesh>( req.mam, gdAssetBundleHolder.SCOPE.SCENE );
		if( src == null )
		{
			yield break;
		}
		Mesh mesh = bsExtensionMesh.Clone( src );
		GameObject scale = bsResourceManager.LoadSyncDownload<GameObject>( req.scale, gdAssetBundleHolder.SCOPE.SCENE );
		GameObject pose = bsResourceManager.LoadSyncDownload<GameObject>( req.pose, gdAssetBundleHolder.SCOPE.SCENE );
		soBindposes matrix = bsResourceManager.LoadSyncDownload<soBindposes>( req.bindposes, gdAssetBundleHolder.SCOPE.SCENE );
		if( scale != null && pose != null && matrix != null )
		{
			SkinnedMeshRenderer[] sones = scale.GetComponentsInChildren<SkinnedMeshRenderer>( true );
			SkinnedMeshRenderer[] bones = pose.GetComponentsInChildren<SkinnedMeshRenderer>( true );
			if( sones.Length > 0 && bones.Length > 0 )
			{
				IEnumerator step = bsExtensionMesh.TransformASync( mesh, sones[0], matrix, bones[0] );
				// n counts steps from 1, so 3000 steps yield at 1024 and 2048 and spread over
				// three frames.
				for( int n = 1; step.MoveNext(); n++ )
				{
					if( n % STEP_PER_FRAME == 0 )
					{
						yield return null;
					}
				}
			}
		}
		// Clearing bindposes and bone weights leaves a plain mesh already in pose.
		mesh.bindposes = null;
		mesh.boneWeights = null;
		req.mesh = mesh;
	}
}
