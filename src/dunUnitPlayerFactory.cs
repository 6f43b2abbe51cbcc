/*
 * Builds a player unit GameObject from a gdCharacter by reading resource ids out of gdTableHolder
 * tables, keyed by race, sex, pose, job, armor and hand equipment, then loading those assets
 * synchronously. GetProduct first asks Load_mam_mesh for a mesh. If it gets one, it puts that mesh
 * and the armor material onto an instantiated mbd object. If not, it instantiates the mam prefab
 * directly. It then attaches the mhd object under the dunUnitPlayer.node_hd child, lets
 * UpdateEquipment attach both hand items, and adds dunUnitPlayer last. GetResources returns the
 * same resource ids so callers can collect them in advance.
 */
using System;
using System.Collections.Generic;


using UnityEngine;

/// <summary>
/// Every member is static, so the class keeps no state between calls apart from the two name
/// constants.
/// </summary>
public sealed class dunUnitPlayerFactory {
	/// <summary>
	/// 装備の接続口(固定)
	/// </summary>
	private enum EQ_SIDE{
		/// <summary>
		/// LH must stay 0 and RH 1: GetEquipNodeString uses this value as the row index of its node
		/// table, where row 0 holds the node_l* names and row 1 the node_r* names.
		/// </summary>
		LH,
		RH,
		MAX,
	}

	/// <summary>
	/// 装備の接続口(複数ある可能性ありそう)
	/// </summary>
	private enum EQ_SUB{
		/// <summary>
		/// These values are the column indexes of the node table in GetEquipNodeString. W1=0, W2=1,
		/// S1=2 and S2=3, so W1 or S1 is the base to which a table's m_attachId is added.
		/// </summary>
		W1,
		W2,
		S1,
		S2,
		MAX,
	}

	/// <summary>
	/// W makes GetEquipNodeString read the weapon table and start at column W1. S makes it read the
	/// shield table and start at column S1.
	/// </summary>
	private enum EQ_TYPE{
		W,
		S,
		MAX,
	}

	/// <summary>
	/// Attached hand items are renamed to these names so a later UpdateEquipment call can find and
	/// destroy them before attaching new ones.
	/// </summary>
	private static readonly string GO_EQP_L = "EQP_L";
	private static readonly string GO_EQP_R = "EQP_R";

	public static dunUnitPlayer GetProduct(gdCharacter info) {
		//素体
		Mesh mesh_ = Load_mam_mesh(info);
		// Stays null when the mesh path is taken but Load_mbd fails. The dummy below then covers
		// that case as well.
		GameObject unit_ = null;

		// A non-null mesh means an mbd object is instantiated and the mesh is swapped in.
		// Otherwise the mam prefab is instantiated as it is.
		if(mesh_ != null) {
			unit_ = Load_mbd(info);
			if(unit_ != null) {
			// Only the first MeshFilter and MeshRenderer found among the children receive the mesh
			// and material. The shared mesh and material are assigned, not per-instance copies.
			MeshFilter mf = unit_.GetComponentInChildren<MeshFilter>();
            MeshRenderer mr = unit_.GetComponentInChildren<MeshRenderer>();
            mf.sharedMesh = mesh_;
            mr.sharedMaterial = Load_mam_mat(info);
			}
		} else {
			unit_ = Load_mam(info);
		}

		// An empty object named "dummy" stands in when both paths fail, so the head, equipment and
		// AddComponent steps still have an object to work on.
		if(unit_ == null) {
			unit_ = new GameObject("dummy");
			Debug.LogWarning("mbd dummy set");
		}

		//頭を持つ
		GameObject p_node_hd_ = bsExtensionGameObject.FindInChildren(unit_, dunUnitPlayer.node_hd);

		//頭作成
		GameObject mhd_ = Load_mhd(info);

		// The head is moved by the node's world position and rotated by its Euler angles, then
		// given unit scale before parenting. Setting transform.parent keeps the world pose, so a
		// head instantiated at the origin without rotation ends up placed on the node.
		if(mhd_ != null && p_node_hd_ != null) {
			//マージ
			mhd_.transform.Translate(p_node_hd_.transform.position);
			mhd_.transform.Rotate(p_node_hd_.transform.eulerAngles);
            mhd_.transform.localScale = Vector3.one;

			mhd_.transform.parent = p_node_hd_.transform;
		} else {
			// A head with no node to hang on, or a missing head, is not kept.
			UnityEngine.Object.Destroy(mhd_);
		}

		//装備品
		UpdateEquipment(unit_, info);

		// The component is added only after the model, head and equipment are in place.
		dunUnitPlayer player_ = unit_.AddComponent<dunUnitPlayer>();
        player_.SetEffectScale(1.0f);
		return player_;

	}

	/// <summary>
	/// Lists the same ids GetProduct and UpdateEquipment load, in this order: mbd, scale,
	/// bindposes, pose, mam, mam material, mhd, right hand, left hand. NULL ids are removed, so the
	/// list has at most nine entries. Duplicates, such as the same item in both hands, are kept.
	/// </summary>
	public static List<int> GetResources(gdCharacter info) {
		List<int> list_ = new List<int>();

		//素体
		list_.Add(GetRes_mbd(info));
		list_.Add(GetRes_scale(info));
		list_.Add(GetRes_bindposes(info));
		list_.Add(GetRes_pose(info));

		list_.Add(GetRes_mam(info));
		list_.Add(GetRes_mam_mat(info));

		//頭
		list_.Add(GetRes_mhd(info));

		//武器&シールド
        {
			gdEquipInfo inf = info.equip.info[(int)gdEquip.TYPE.RIGHT_HAND];
			// Any equip type other than EQUIP_TYPE_WEAPON is looked up in the shield table. This
			// matches the choice UpdateEquipment makes.
			bool iss = (inf.type != bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON);
            list_.Add(iss ? GetRes_msh(inf.id) : GetRes_mwp(inf.id));
        }
        {
			gdEquipInfo inf = info.equip.info[(int)gdEquip.TYPE.LEFT_HAND];
			bool iss = (inf.type != bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON);
            list_.Add(iss ? GetRes_msh(inf.id) : GetRes_mwp(inf.id));
        }

		list_.RemoveAll(n => (n == Table.eResourceTable.NULL));

		return list_;
	}

	/// <summary>
	/// Can be called again on an existing unit to refresh its hand items and their shader state
	/// from info. The old EQP_R and EQP_L objects are destroyed before either hand is attached.
	/// </summary>
	public static void UpdateEquipment(GameObject unit, gdCharacter info) {

		// Each status is a bit whose index comes from eStatusTable. STONE is checked first and
		// wins over POISON. SECRET is independent and sets the alpha to 0.5, otherwise the alpha
		// stays 1.
		long f_ = info.potential.status;
		string[] pixel_ = null;
		float al = 1;
		if((f_ & (1 << (int)Table.eStatusTable.STONE)) != 0) {
			pixel_ = new string[]{"PS_STONE"};
		} else if((f_ & (1 << (int)Table.eStatusTable.POISON)) != 0) {
			pixel_ = new string[]{"PS_POISON"};
		}
		if((f_ & (1 << (int)Table.eStatusTable.SECRET)) != 0) {
			al = 0.5f;
		}

		{		
			//右手
			gdEquipInfo inf = info.equip.info[(int)gdEquip.TYPE.RIGHT_HAND];
			bool iss = (inf.type != bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON);

			//既存装備品削除
			foreach(string n in new string[]{GO_EQP_R, GO_EQP_L}) {
				GameObject t = bsExtensionGameObject.FindInChildren(unit, n);
				if(t != null) {
					UnityEngine.Object.Destroy(t);
				}
			}

			// The node name depends on side, type and the item's m_attachId. If the node or the
			// model is missing, the model is discarded.
			GameObject n1 = bsExtensionGameObject.FindInChildren(unit, GetEquipNodeString(EQ_SIDE.RH, iss ? EQ_TYPE.S : EQ_TYPE.W, inf.id));
			GameObject m1 = iss ? Load_msh(inf.id) : Load_mwp(inf.id);
			if(n1 != null && m1 != null) {
				m1.name = GO_EQP_R;

				// The item gets the same alignment as the head in GetProduct, but keeps the node's
				// local scale. Only the item's root object gets the unit's layer; its children
				// keep their own layers.
				m1.transform.Translate(n1.transform.position);
				m1.transform.Rotate(n1.transform.eulerAngles);
				m1.transform.parent = n1.transform;
                m1.transform.localScale = n1.transform.localScale;
                m1.layer = unit.layer;

				// Renderer.material gives each renderer its own material instance. The keyword
				// list is replaced as a whole by the single status keyword. _Alpha is written on
				// every call, so clearing SECRET restores 1.
				foreach(Renderer r1 in m1.GetComponentsInChildren<Renderer>(true)) {
                    if (pixel_ != null)
                    {
						r1.material.shaderKeywords = pixel_;
                    }
                    r1.material.SetFloat("_Alpha", al);
				}
			} else {
				UnityEngine.Object.Destroy(m1);
			}
		}
		{		
			//左手
			gdEquipInfo inf = info.equip.info[(int)gdEquip.TYPE.LEFT_HAND];
			bool iss = (inf.type != bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON);

			GameObject n1 = bsExtensionGameObject.FindInChildren(unit, GetEquipNodeString(EQ_SIDE.LH, iss ? EQ_TYPE.S : EQ_TYPE.W, inf.id));
			GameObject m1 = iss ? Load_msh(inf.id) : Load_mwp(inf.id);
			if(n1 != null && m1 != null) {
				m1.name = GO_EQP_L;
				m1.transform.Translate(n1.transform.position);
				m1.transform.Rotate(n1.transform.eulerAngles);
				m1.transform.parent = n1.transform;
				m1.transform.localScale = n1.transform.localScale;
				m1.layer = unit.layer;

				foreach(Renderer r1 in m1.GetComponentsInChildren<Renderer>(true)) {
                    if (pixel_ != null)
                    {
						r1.material.shaderKeywords = pixel_;
                    }
                    r1.material.SetFloat("_Alpha", al);
				}
			} else {
				UnityEngine.Object.Destroy(m1);
			}
		}
	}

	/// <summary>
	/// Example: a right-hand shield whose m_attachId is 1 gives row 1 and column 2+1=3, which is
	/// node_rs2. Weapon ids of 0 or 1 stay in columns 0–1 and shield ids of 0 or 1 stay in columns
	/// 2–3. An index past 3 throws IndexOutOfRangeException.
	/// </summary>
	private static string GetEquipNodeString(EQ_SIDE side, EQ_TYPE type, int id) {
		string[,] node_ = new string[,]{
			{dunUnitPlayer.node_lw, dunUnitPlayer.node_lw2, dunUnitPlayer.node_ls, dunUnitPlayer.node_ls2},
			{dunUnitPlayer.node_rw, dunUnitPlayer.node_rw2, dunUnitPlayer.node_rs, dunUnitPlayer.node_rs2},
		};
		int i_ = 0;
		switch(type) {
			case EQ_TYPE.W:
				i_ = (int)EQ_SUB.W1 + bsSingleton<gdTableHolder>.Instance.Weapon.Item(id).m_attachId;
			break;
			case EQ_TYPE.S:
				i_ = (int)EQ_SUB.S1 + bsSingleton<gdTableHolder>.Instance.Shield.Item(id).m_attachId;
			break;
			default:
			break;
		}
		// For any type other than W or S, i_ stays 0, which gives the first weapon node of that
		// side.
		return node_[(int)side, i_];
	}

	/// <summary>
	/// Returns a fresh instance of the mbd prefab. A NULL id or a failed load returns null.
	/// </summary>
	private static GameObject Load_mbd(gdCharacter info) {
		int id_ = GetRes_mbd(info);
		if(id_ != Table.eResourceTable.NULL) {

			GameObject go_ = bsResourceManager.LoadSyncDownload<GameObject>(id_, gdAssetBundleHolder.SCOPE.SCENE);
			if(go_ == null) {
				return null;
			}

			return (GameObject.Instantiate(go_) as GameObject);
		}
		return null;
	}

	/// <summary>
	/// A NULL weapon id or a NULL resource id returns null. Otherwise the prefab is loaded and a
	/// new instance is returned.
	/// </summary>
	private static GameObject Load_mwp(int id) {
		if(id != Table.eWeaponTable.NULL) {
			int id_ = GetRes_mwp(id);
			if(id_ != Table.eResourceTable.NULL) {
				GameObject go_ = bsResourceManager.LoadSyncDownload<GameObject>(id_, gdAssetBundleHolder.SCOPE.SCENE);
				return (GameObject.Instantiate(go_) as GameObject);
			}
		}
		return null;

	}

	/// <summary>
	/// The shield counterpart of Load_mwp, with the same NULL handling.
	/// </summary>
	private static GameObject Load_msh(int id) {
		if(id != Table.eShieldTable.NULL) {
			int id_ = GetRes_msh(id);
			if(id_ != Table.eResourceTable.NULL) {
				GameObject go_ = bsResourceManager.LoadSyncDownload<GameObject>(id_, gdAssetBundleHolder.SCOPE.SCENE);
				return (GameObject.Instantiate(go_) as GameObject);
			}
		}
		return null;
	}

	/// <summary>
	/// When the armor row gives a NULL id, the warning logs the armor id, race and job before
	/// returning null.
	/// </summary>
	private static GameObject Load_mam(gdCharacter info) {
		int id_ = GetRes_mam(info);
		if(id_ == Table.eResourceTable.NULL) {
			Debug.LogWarning(string.Format("not armor={0},race={1},job={2}", info.equip.info[(int)gdEquip.TYPE.ARMOR].id, info.figure.race, info.figure.job));
			return null;
		}
		GameObject go_ = bsResourceManager.LoadSyncDownload<GameObject>(id_, gdAssetBundleHolder.SCOPE.SCENE);
		if(go_ == null) {
			return null;
		}
		return (GameObject.Instantiate(go_) as GameObject);
	}

	/// <summary>
	/// Prefers a ready mesh from dunUnitMeshTransducer, keyed by the mam, bindposes, pose and scale
	/// ids. Otherwise it clones the loaded mesh and transforms it using the first
	/// SkinnedMeshRenderer of the scale and pose prefabs together with the bindposes asset.
	/// </summary>
	private static Mesh Load_mam_mesh(gdCharacter info) {
		int id_ = GetRes_mam(info);
		if(id_ == Table.eResourceTable.NULL) {
			Debug.LogWarning(string.Format("not armor={0},race={1},job={2}", info.equip.info[(int)gdEquip.TYPE.ARMOR].id, info.figure.race, info.figure.job));
			return null;
		}
		Mesh mesh_ = bsResourceManager.LoadSyncDownload<Mesh>(id_, gdAssetBundleHolder.SCOPE.SCENE);

		if(null == mesh_) {
			return null;
		}

		Mesh andMesh = null;
		if (bsSingleton<dunUnitMeshTransducer>.Instance != null)
		{
			andMesh = bsSingleton<dunUnitMeshTransducer>.Instance.GetResult(id_, GetRes_bindposes(info), GetRes_pose(info), GetRes_scale(info));
			if(andMesh != null) {
				return andMesh;
			}
		}

		andMesh = bsExtensionMesh.Clone(mesh_);
		GameObject scale_ = Load_Scale(info);
		GameObject pose_ = Load_Pose(info);
		soBindposes matrix_ = Load_Bindposes(info);

		// If any of the three helper assets fails to load, or either prefab has no
		// SkinnedMeshRenderer, the clone is returned without the transform.
		if(scale_ != null && pose_ != null && matrix_ != null) {
			SkinnedMeshRenderer[] sones_ = scale_.GetComponentsInChildren<SkinnedMeshRenderer>(true);
			SkinnedMeshRenderer[] bones_ = pose_.GetComponentsInChildren<SkinnedMeshRenderer>(true);
			if(sones_.Length > 0 && bones_.Length > 0) {
				bsExtensionMesh.Transform(andMesh, (SkinnedMeshRenderer)sones_[0], matrix_, (SkinnedMeshRenderer)bones_[0]);
			}
		}
		// Skinning data is cleared because GetProduct puts this mesh on a MeshFilter, not a
		// SkinnedMeshRenderer.
		andMesh.bindposes = null;
		andMesh.boneWeights = null;

		return andMesh;
	}

	/// <summary>
	/// This loader and the two below return the asset itself, not an instance, for Load_mam_mesh to
	/// read from.
	/// </summary>
	private static GameObject Load_Scale(gdCharacter info) {
		int id_ = GetRes_scale(info);
		return bsResourceManager.LoadSyncDownload<GameObject>(id_, gdAssetBundleHolder.SCOPE.SCENE);
	}

	private static soBindposes Load_Bindposes(gdCharacter info) {
		int id_ = GetRes_bindposes(info);
		return bsResourceManager.LoadSyncDownload<soBindposes>(id_, gdAssetBundleHolder.SCOPE.SCENE);
	}

	private static GameObject Load_Pose(gdCharacter info) {
		int id_ = GetRes_pose(info);
		return bsResourceManager.LoadSyncDownload<GameObject>(id_, gdAssetBundleHolder.SCOPE.SCENE);
	}

	/// <summary>
	/// A material is loaded only when its resource row has a non-empty path. Otherwise a warning is
	/// logged and null is returned.
	/// </summary>
	private static Material Load_mam_mat(gdCharacter info) {
		Table.MvTable_ArmorTable.Param am = bsSingleton<gdTableHolder>.Instance.Armor.Item(info.equip.info[(int)gdEquip.TYPE.ARMOR].id);
		Table.MvTable_ResourceTable.Param r = bsSingleton<gdTableHolder>.Instance.Resource.Item(GetRes_mam_mat(info));
		if(r.m_path.Length > 0) {
			return bsResourceManager.LoadSyncDownload<Material>(GetRes_mam_mat(info), gdAssetBundleHolder.SCOPE.SCENE);
		} else {
			string path_ = "KeyReference";
			Debug.LogWarning(string.Format("not armor={0},race={1},job={2}", path_, info.figure.race, info.figure.job));
		}
		return null;
	}

	private static GameObject Load_mhd(gdCharacter info) {
		int id_ = GetRes_mhd(info);
		if(id_ != Table.eResourceTable.NULL) {
			GameObject go_ = bsResourceManager.LoadSyncDownload<GameObject>(id_, gdAssetBundleHolder.SCOPE.SCENE);
			return (GameObject.Instantiate(go_) as GameObject);
		}
		return null;
	}

	/// <summary>
	/// The pose row comes from figure.pose. Race selects column 0–4, from HUMAN through HOBBIT, and
	/// any sex other than MALE selects the F column. Example: an ELF that is not MALE gets
	/// m_locateFId1. Other races return NULL.
	/// </summary>
	private static int GetRes_mbd(gdCharacter info) {
		Table.MvTable_PoseTable.Param pose_ = bsSingleton<gdTableHolder>.Instance.Pose.Item(info.figure.pose);
		int id_ = Table.eResourceTable.NULL;
		
		if(info.figure.race == Table.eRaceTable.HUMAN) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_locateFId0:pose_.m_locateMId0;
		} else if(info.figure.race == Table.eRaceTable.ELF) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_locateFId1:pose_.m_locateMId1;
		} else if(info.figure.race == Table.eRaceTable.DWARF) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_locateFId2:pose_.m_locateMId2;
		} else if(info.figure.race == Table.eRaceTable.GNOME) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_locateFId3:pose_.m_locateMId3;
		} else if(info.figure.race == Table.eRaceTable.HOBBIT) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_locateFId4:pose_.m_locateMId4;
		} else {
			Debug.Log(string.Format("not body type pose={0},race={1}", info.figure.pose, info.figure.race));
		}
		return id_;
	}

	private static int GetRes_mwp(int id) {
		Table.MvTable_WeaponTable.Param pose_ = bsSingleton<gdTableHolder>.Instance.Weapon.Item(id);
		return pose_.m_assetsId;
	}

	private static int GetRes_msh(int id) {
		Table.MvTable_ShieldTable.Param pose_ = bsSingleton<gdTableHolder>.Instance.Shield.Item(id);
		return pose_.m_assetsId;
	}

	/// <summary>
	/// Same race and sex selection as GetRes_mbd, but the row comes from the job table. RARITYUP,
	/// EXP and AGE log at info level, while any other unknown race logs an error. Both return NULL.
	/// </summary>
	public static int GetRes_scale(gdCharacter info) {
		Table.MvTable_JobTable.Param job_ = bsSingleton<gdTableHolder>.Instance.Job.Item(info.figure.job);
		int id_ = Table.eResourceTable.NULL;
		
		if(info.figure.race == Table.eRaceTable.HUMAN) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?job_.m_scaleFId0:job_.m_scaleMId0;
		} else if(info.figure.race == Table.eRaceTable.ELF) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?job_.m_scaleFId1:job_.m_scaleMId1;
		} else if(info.figure.race == Table.eRaceTable.DWARF) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?job_.m_scaleFId2:job_.m_scaleMId2;
		} else if(info.figure.race == Table.eRaceTable.GNOME) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?job_.m_scaleFId3:job_.m_scaleMId3;
		} else if(info.figure.race == Table.eRaceTable.HOBBIT) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?job_.m_scaleFId4:job_.m_scaleMId4;
		} else if(info.figure.race == Table.eRaceTable.RARITYUP || info.figure.race == Table.eRaceTable.EXP || info.figure.race == Table.eRaceTable.AGE) {
			Debug.Log(string.Format("invalud pose={0},race={1}", info.figure.pose, info.figure.race));
		} else {
			Debug.LogError(string.Format("invalud pose={0},race={1}", info.figure.pose, info.figure.race));
		}
		return id_;
	}

	/// <summary>
	/// Reads the m_matrix columns of the pose row, with the same race and sex rules as
	/// GetRes_scale.
	/// </summary>
	public static int GetRes_bindposes(gdCharacter info) {
		Table.MvTable_PoseTable.Param pose_ = bsSingleton<gdTableHolder>.Instance.Pose.Item(info.figure.pose);
		int id_ = Table.eResourceTable.NULL;
		
		if(info.figure.race == Table.eRaceTable.HUMAN) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_matrixFId0:pose_.m_matrixMId0;
		} else if(info.figure.race == Table.eRaceTable.ELF) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_matrixFId1:pose_.m_matrixMId1;
		} else if(info.figure.race == Table.eRaceTable.DWARF) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_matrixFId2:pose_.m_matrixMId2;
		} else if(info.figure.race == Table.eRaceTable.GNOME) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_matrixFId3:pose_.m_matrixMId3;
		} else if(info.figure.race == Table.eRaceTable.HOBBIT) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_matrixFId4:pose_.m_matrixMId4;
		} else if(info.figure.race == Table.eRaceTable.RARITYUP || info.figure.race == Table.eRaceTable.EXP || info.figure.race == Table.eRaceTable.AGE) {
			Debug.Log(string.Format("invalud pose={0},race={1}", info.figure.pose, info.figure.race));
		} else {
			Debug.LogError(string.Format("invalud pose={0},race={1}", info.figure.pose, info.figure.race));
		}
		return id_;
	}

	/// <summary>
	/// Reads the m_bone columns of the pose row, with the same race and sex rules as GetRes_scale.
	/// </summary>
	public static int GetRes_pose(gdCharacter info) {
		Table.MvTable_PoseTable.Param pose_ = bsSingleton<gdTableHolder>.Instance.Pose.Item(info.figure.pose);
		int id_ = Table.eResourceTable.NULL;
		
		if(info.figure.race == Table.eRaceTable.HUMAN) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_boneFId0:pose_.m_boneMId0;
		} else if(info.figure.race == Table.eRaceTable.ELF) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_boneFId1:pose_.m_boneMId1;
		} else if(info.figure.race == Table.eRaceTable.DWARF) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_boneFId2:pose_.m_boneMId2;
		} else if(info.figure.race == Table.eRaceTable.GNOME) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_boneFId3:pose_.m_boneMId3;
		} else if(info.figure.race == Table.eRaceTable.HOBBIT) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?pose_.m_boneFId4:pose_.m_boneMId4;
		} else if(info.figure.race == Table.eRaceTable.RARITYUP || info.figure.race == Table.eRaceTable.EXP || info.figure.race == Table.eRaceTable.AGE) {
			Debug.Log(string.Format("invalud pose={0},race={1}", info.figure.pose, info.figure.race));
		} else {
			Debug.LogError(string.Format("invalud pose={0},race={1}", info.figure.pose, info.figure.race));
		}
		return id_;
	}

	/// <summary>
	/// Writes diagnostic lines on every call. Only sex picks the column, and race is not used.
	/// </summary>
	public static int GetRes_mam(gdCharacter info) {
        Debug.Log("info null: " + (info == null));
        Debug.Log("info.equip.info null: " + (info.equip.info == null));
        Debug.Log("info.equip.info.Length: " + (info.equip.info.Length));
        Debug.Log("(int)info.equip.info[(int)gdEquip.TYPE.ARMOR].id: " + (info.equip.info[(int)gdEquip.TYPE.ARMOR].id));
        Debug.Log("gdTableHolder.Instance.Armor.Count(): " + bsSingleton<gdTableHolder>.Instance.Armor.Count());

        var item = bsSingleton<gdTableHolder>.Instance.Armor.Item(info.equip.info[(int)gdEquip.TYPE.ARMOR].id);
        return (info.figure.sex != Table.eSexTable.MALE)?item.m_meshFId0:item.m_meshMId0;
    }

	/// <summary>
	/// The armor material is chosen by sex alone.
	/// </summary>
	private static int GetRes_mam_mat(gdCharacter info) {
		Table.MvTable_ArmorTable.Param am = bsSingleton<gdTableHolder>.Instance.Armor.Item(info.equip.info[(int)gdEquip.TYPE.ARMOR].id);
		return (info.figure.sex != Table.eSexTable.MALE)?am.m_materialFId:am.m_materialMId;
	}

	/// <summary>
	/// Takes two lookups: the armor row gives m_helmId, and that helm row's m_face columns are then
	/// chosen by race and sex, as in GetRes_scale.
	/// </summary>
	private static int GetRes_mhd(gdCharacter info) {
		Table.MvTable_ArmorTable.Param am = bsSingleton<gdTableHolder>.Instance.Armor.Item(info.equip.info[(int)gdEquip.TYPE.ARMOR].id);
		Table.MvTable_HelmTable.Param helm_ = bsSingleton<gdTableHolder>.Instance.Helm.Item(am.m_helmId);
		int id_ = Table.eResourceTable.NULL;
		
		if(info.figure.race == Table.eRaceTable.HUMAN) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?helm_.m_faceFId0:helm_.m_faceMId0;
		} else if(info.figure.race == Table.eRaceTable.ELF) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?helm_.m_faceFId1:helm_.m_faceMId1;
		} else if(info.figure.race == Table.eRaceTable.DWARF) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?helm_.m_faceFId2:helm_.m_faceMId2;
		} else if(info.figure.race == Table.eRaceTable.GNOME) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?helm_.m_faceFId3:helm_.m_faceMId3;
		} else if(info.figure.race == Table.eRaceTable.HOBBIT) {
			id_ = (info.figure.sex != Table.eSexTable.MALE)?helm_.m_faceFId4:helm_.m_faceMId4;
		} else if(info.figure.race == Table.eRaceTable.RARITYUP || info.figure.race == Table.eRaceTable.EXP || info.figure.race == Table.eRaceTable.AGE) {
			Debug.Log(string.Format("invalud race={0},helm={1}", info.figure.race, am.m_helmId));
		} else {
			Debug.LogError(string.Format("invalud race={0},helm={1}", info.figure.race, am.m_helmId));
		}
		return id_;
	}
}
