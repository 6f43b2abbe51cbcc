/*
 * Extension methods that copy a Mesh and bake skinning into its vertices on the CPU. Clone builds
 * a new Mesh from copies of the source arrays and submesh indices. The TransformASync coroutines
 * blend each vertex and normal through up to four bone matrices, weighted by the mesh's bone
 * weights, and write the results back into the same mesh. The Transform overloads drain those
 * coroutines in one call. The four-argument form chains a scale rig and a pose rig, using a
 * separate bindpose set for the pose.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Mesh拡張ﾒｿｯﾄﾞ
/// </summary>
public static class bsExtensionMesh
{
    /// <summary>
    /// 複製
    /// </summary>
    public static Mesh Clone(this Mesh src)
    {
        Mesh mesh = new Mesh();
        mesh.vertices = src.vertices.Clone() as Vector3[];
        mesh.bindposes = src.bindposes.Clone() as Matrix4x4[];
        mesh.boneWeights = src.boneWeights.Clone() as BoneWeight[];
        mesh.bounds = src.bounds;
        mesh.colors = src.colors.Clone() as Color[];
        mesh.colors32 = src.colors32.Clone() as Color32[];
        mesh.normals = src.normals.Clone() as Vector3[];
        // subMeshCount is set before the loop so that SetIndices and SetTriangles can address
        // every submesh index.
        mesh.subMeshCount = src.subMeshCount;
        mesh.tangents = src.tangents.Clone() as Vector4[];
        mesh.triangles = src.triangles.Clone() as int[];
        mesh.uv = src.uv.Clone() as Vector2[];
        mesh.uv1 = src.uv1.Clone() as Vector2[];
        mesh.uv2 = src.uv2.Clone() as Vector2[];
        for( int i=0; i<mesh.subMeshCount; i++ )
        {
            mesh.SetIndices( src.GetIndices(i), src.GetTopology(i), i );
            mesh.SetTriangles( src.GetTriangles(i), i );
        }
        return mesh;
    }

    public static Mesh Transform( this Mesh dst , SkinnedMeshRenderer smr )
    {
        // Draining the enumerator runs every step at once, so dst is fully transformed when it is
        // returned for chaining.
        IEnumerator ie = TransformASync( dst, smr );
        while( ie.MoveNext() );
        return dst;
    }

    public static Mesh Transform( this Mesh dst , SkinnedMeshRenderer scale , soBindposes bindposes , SkinnedMeshRenderer pose )
    {
        IEnumerator ie = TransformASync( dst, scale, bindposes, pose );
        while( ie.MoveNext() );
        return dst;
    }

	/// <summary>
	/// ｽｷﾆﾒｯｼｭに一律で変換
	/// </summary>
    public static IEnumerator TransformASync( this Mesh dst , SkinnedMeshRenderer smr )
    {
        // A null renderer, or a bone count that differs from the mesh's bindposes, ends the
        // coroutine before anything changes, leaving dst as it was.
        if( smr == null )
        {
            yield break;
        }

        if( smr.bones.Length != dst.bindposes.Length )
        {
            Debug.LogWarning( string.Format( "not match bone nums (renderer={0},mesh={1})" , smr.bones.Length , dst.bindposes.Length ) );
            yield break;
        }

        int vtx_num = dst.vertexCount; // 頂点数
        Vector3[] vertices = new Vector3[vtx_num]; // 変換後の頂点値用
        Vector3[] normals = new Vector3[vtx_num]; // 法線値用

        int[] index = new int[ 4 ]; // インデックス保持用
        float[] weight = new float[ 4 ];
        Vector3[] v = new Vector3[ 4 ]; // 加重平均取る前の値保持

        Matrix4x4[] bonepose_matrices = new Matrix4x4[ smr.bones.Length ];
        for( int i=0; i<smr.bones.Length; i++ )
        {
            // Each skinning matrix is the bone's current local-to-world times the mesh bindpose,
            // taking a mesh-space point to where that bone now places it.
            bonepose_matrices[ i ] = smr.bones[ i ].transform.localToWorldMatrix * dst.bindposes[ i ];
            // There is one yield per bone and two per vertex, so a caller running this as a
            // coroutine spreads the work across steps.
            yield return null;
        }

        for( int i = 0; i < vtx_num; ++i )
        {
            BoneWeight bw = dst.boneWeights[ i ];
            index[ 0 ] = bw.boneIndex0;
            index[ 1 ] = bw.boneIndex1;
            index[ 2 ] = bw.boneIndex2;
            index[ 3 ] = bw.boneIndex3;

            weight[ 0 ] = bw.weight0;
            weight[ 1 ] = bw.weight1;
            weight[ 2 ] = bw.weight2;
            weight[ 3 ] = bw.weight3;

            Vector3 vtx = dst.vertices[ i ];
            v[ 0 ] = bonepose_matrices[ index[ 0 ] ].MultiplyPoint3x4( vtx );
            v[ 1 ] = bonepose_matrices[ index[ 1 ] ].MultiplyPoint3x4( vtx );
            v[ 2 ] = bonepose_matrices[ index[ 2 ] ].MultiplyPoint3x4( vtx );
            v[ 3 ] = bonepose_matrices[ index[ 3 ] ].MultiplyPoint3x4( vtx );
            // Example: weights 0.75 and 0.25 on bones 2 and 5, with the rest 0, give 0.75 of the
            // point under bone 2's matrix plus 0.25 of it under bone 5's matrix.
            vertices[ i ] = ( v[ 0 ] * weight[ 0 ] + v[ 1 ] * weight[ 1 ] + v[ 2 ] * weight[ 2 ] + v[ 3 ] * weight[ 3 ] );
			yield return null;

			// Normals go through MultiplyVector, so bone translation does not move them.
			vtx = dst.normals[ i ];
            v[ 0 ] = bonepose_matrices[ index[ 0 ] ].MultiplyVector( vtx );
            v[ 1 ] = bonepose_matrices[ index[ 1 ] ].MultiplyVector( vtx );
            v[ 2 ] = bonepose_matrices[ index[ 2 ] ].MultiplyVector( vtx );
            v[ 3 ] = bonepose_matrices[ index[ 3 ] ].MultiplyVector( vtx );
            normals[ i ] = ( v[ 0 ] * weight[ 0 ] + v[ 1 ] * weight[ 1 ] + v[ 2 ] * weight[ 2 ] + v[ 3 ] * weight[ 3 ] );
			yield return null;
        }
        // Results are built in fresh arrays and assigned only after every vertex is done, so the
        // mesh keeps its old data while the coroutine is paused.
        dst.vertices = vertices;
        dst.normals = normals;

		// 再計算
        dst.RecalculateBounds();
    }
	
	/// <summary>
	/// ﾒｯｼｭ変形
	/// </summary>
    public static IEnumerator TransformASync( this Mesh dst , SkinnedMeshRenderer scale , soBindposes bindposes , SkinnedMeshRenderer pose )
    {
        // All three inputs must be non-null and have as many bones or matrices as the mesh has
        // bindposes; otherwise nothing changes.
        if( scale == null || bindposes == null || pose == null )
        {
            yield break;
        }

        if( scale.bones.Length != dst.bindposes.Length || bindposes.matrix.Length != dst.bindposes.Length || pose.bones.Length != dst.bindposes.Length )
        {
            Debug.LogWarning( string.Format( "not match bone nums (scale={0},bindposes={1},pose={2},mesh={3})" , scale.bones.Length , bindposes.matrix.Length , pose.bones.Length , dst.bindposes.Length ) );
            yield break;
        }

        int vtx_num = dst.vertexCount; // 頂点数
        Vector3[] vertices = new Vector3[ vtx_num ]; // 変換後の頂点値用
        Vector3[] normals = new Vector3[ vtx_num ]; // 法線値用

        int[] index = new int[ 4 ];
        // インデックス保持用
        float[] weight = new float[ 4 ];
        Vector3[] v = new Vector3[ 4 ]; // 加重平均取る前の値保持

        Matrix4x4[] bonescale_matrices = new Matrix4x4[ scale.bones.Length ];
        Matrix4x4[] bonepose_matrices = new Matrix4x4[ scale.bones.Length ];
        Matrix4x4[] bone_matrices = new Matrix4x4[ scale.bones.Length ];
        for( int i=0; i<scale.bones.Length; i++ )
        {
            bonescale_matrices[ i ] = scale.bones[ i ].transform.localToWorldMatrix * dst.bindposes[ i ];
            bonepose_matrices[ i ] = pose.bones[ i ].transform.localToWorldMatrix * bindposes.matrix[ i ];
            // In the product pose × scale the right-hand factor applies first, so each vertex is
            // skinned by the scale rig and then by the pose rig with the supplied bindposes.
            bone_matrices[ i ] = bonepose_matrices[ i ] * bonescale_matrices[ i ];
            yield return null;
        }

        for( int i = 0; i < vtx_num; ++i )
        {
            BoneWeight bw = dst.boneWeights[ i ];
            index[ 0 ] = bw.boneIndex0;
            index[ 1 ] = bw.boneIndex1;
            index[ 2 ] = bw.boneIndex2;
            index[ 3 ] = bw.boneIndex3;

            weight[ 0 ] = bw.weight0;
            weight[ 1 ] = bw.weight1;
            weight[ 2 ] = bw.weight2;
            weight[ 3 ] = bw.weight3;

            Vector3 vtx = dst.vertices[ i ];
            v[ 0 ] = bone_matrices[ index[ 0 ] ].MultiplyPoint3x4( vtx );
            v[ 1 ] = bone_matrices[ index[ 1 ] ].MultiplyPoint3x4( vtx );
            v[ 2 ] = bone_matrices[ index[ 2 ] ].MultiplyPoint3x4( vtx );
            v[ 3 ] = bone_matrices[ index[ 3 ] ].MultiplyPoint3x4( vtx );
            vertices[ i ] = ( v[ 0 ] * weight[ 0 ] + v[ 1 ] * weight[ 1 ] + v[ 2 ] * weight[ 2 ] + v[ 3 ] * weight[ 3 ] );
            yield return null;

            vtx = dst.normals[ i ];
            // Normals use only the pose matrices, not the combined ones, so the scale rig's
            // deformation does not reach them.
            v[ 0 ] = bonepose_matrices[ index[ 0 ] ].MultiplyVector( vtx );
            v[ 1 ] = bonepose_matrices[ index[ 1 ] ].MultiplyVector( vtx );
            v[ 2 ] = bonepose_matrices[ index[ 2 ] ].MultiplyVector( vtx );
            v[ 3 ] = bonepose_matrices[ index[ 3 ] ].MultiplyVector( vtx );
            normals[ i ] = ( v[ 0 ] * weight[ 0 ] + v[ 1 ] * weight[ 1 ] + v[ 2 ] * weight[ 2 ] + v[ 3 ] * weight[ 3 ] );
            yield return null;
        }
        dst.vertices = vertices;
        dst.normals = normals;

		// 再計算
        dst.RecalculateBounds();
    }
}
