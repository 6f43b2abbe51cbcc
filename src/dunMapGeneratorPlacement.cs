/*
 * Turns a generated dungeon grid into placed 3D tiles. Create first copies two chip-set materials
 * into a name-keyed cache. CreateChipId then marks each cell as floor, stair or wall, and gives
 * every interior wall a shaped, rotated wall chip by matching its eight neighbours against fixed
 * patterns. CreateGameObject then instantiates one prefab for each cell that has a floor or stair
 * within one step, parents it under the root's combine child and swaps in the cached materials,
 * while the parent's Plugin may alter the chip grid before and after the pattern pass and may
 * supply its own prefab, rotation and attribute per cell.
 */
#pragma warning disable 0169
using System;
using System.Collections.Generic;
using UnityEngine;


public class dunMapGeneratorPlacement : System.IDisposable
{
	/// <summary>
	/// Chip ids stored in m_chipId; each value is its declaration order, so PASS is 1, W_A00 is 4,
	/// W_B00_R0 is 5 and so on up to MAX at 50. Each attribute pairs a chip-set id with a Y
	/// rotation in degrees, and every rotated shape takes four consecutive values, R0 to R3, for 0,
	/// 90, 180 and 270; PassPaternRotate relies on this by adding 0 to 3 to the R0 value.
	/// </summary>
	public enum CHIP : int
	{
		[ChipAttr(dunMapGeneratorChipSet.ID.NULL, 0f)]
		NULL,
		[ChipAttr(dunMapGeneratorChipSet.ID.G_00, 0f)]
		PASS,
		[ChipAttr(dunMapGeneratorChipSet.ID.S_00, 0f)]
		STAIR_U,
		[ChipAttr(dunMapGeneratorChipSet.ID.S_01, 0f)]
		STAIR_D,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_A, 0f)]
		W_A00,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_B, 0f)]
		W_B00_R0,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_B, 90f)]
		W_B00_R1,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_B, 180f)]
		W_B00_R2,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_B, 270f)]
		W_B00_R3,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_BH00, 0f)]
		W_BH00_R0,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_BH00, 90f)]
		W_BH00_R1,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_BH00, 180f)]
		W_BH00_R2,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_BH00, 270f)]
		W_BH00_R3,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_BH01, 0f)]
		W_BH01_R0,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_BH01, 90f)]
		W_BH01_R1,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_BH01, 180f)]
		W_BH01_R2,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_BH01, 270f)]
		W_BH01_R3,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_C, 0f)]
		W_C00_R0,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_C, 90f)]
		W_C00_R1,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_C, 180f)]
		W_C00_R2,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_C, 270f)]
		W_C00_R3,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_CH, 0f)]
		W_CH00_R0,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_CH, 90f)]
		W_CH00_R1,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_CH, 180f)]
		W_CH00_R2,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_CH, 270f)]
		W_CH00_R3,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_S, 0f)]
		W_S00_R0,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_S, 90f)]
		W_S00_R1,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_S, 180f)]
		W_S00_R2,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_S, 270f)]
		W_S00_R3,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_SH, 0f)]
		W_SH00_R0,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_SH, 90f)]
		W_SH00_R1,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_SH, 180f)]
		W_SH00_R2,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_SH, 270f)]
		W_SH00_R3,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_TH00, 0f)]
		W_TH00_R0,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_TH00, 90f)]
		W_TH00_R1,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_TH00, 180f)]
		W_TH00_R2,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_TH00, 270f)]
		W_TH00_R3,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_TH01, 0f)]
		W_TH01_R0,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_TH01, 90f)]
		W_TH01_R1,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_TH01, 180f)]
		W_TH01_R2,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_TH01, 270f)]
		W_TH01_R3,
		/// <summary>
		/// Single entry with no rotations because its pattern is the same under all four turns; it
		/// sits at 41, between W_TH01_R3 (40) and W_XH01_R0 (42).
		/// </summary>
		[ChipAttr(dunMapGeneratorChipSet.ID.W_XH00, 0f)]
		W_XH00,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_XH01, 0f)]
		W_XH01_R0,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_XH01, 90f)]
		W_XH01_R1,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_XH01, 180f)]
		W_XH01_R2,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_XH01, 270f)]
		W_XH01_R3,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_XH02, 0f)]
		W_XH02_R0,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_XH02, 90f)]
		W_XH02_R1,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_XH02, 180f)]
		W_XH02_R2,
		[ChipAttr(dunMapGeneratorChipSet.ID.W_XH02, 270f)]
		W_XH02_R3,
		[ChipAttr(dunMapGeneratorChipSet.ID.NULL, 0f)]
		MAX
	}

	/// <summary>
	/// Laid out like CHIP, with four consecutive rotations R0 to R3 per shape after NULL at 0, so
	/// P_L00_R0 is 1 and W_SR00_R3 is 20.
	/// </summary>
	public enum CHIP_EX : int
	{
		NULL,
		P_L00_R0,
		P_L00_R1,
		P_L00_R2,
		P_L00_R3,
		P_L01_R0,
		P_L01_R1,
		P_L01_R2,
		P_L01_R3,
		W_SC00_R0,
		W_SC00_R1,
		W_SC00_R2,
		W_SC00_R3,
		W_SL00_R0,
		W_SL00_R1,
		W_SL00_R2,
		W_SL00_R3,
		W_SR00_R0,
		W_SR00_R1,
		W_SR00_R2,
		W_SR00_R3
	}
	/// <summary>
	/// Requirement for one neighbour in a 3x3 pattern: PASS needs a floor or stair, WALL needs
	/// anything else, and NULL accepts either (see IsChk).
	/// </summary>
	public enum CHK : int {
		PASS,
		WALL,
		NULL
	}

	public dunMapGenerator Parent { get; set; }
	/// <summary>
	/// Chip id per cell, indexed [row, column] like the Grid array, sized H by W in CreateChipId
	/// and read by CreateGameObject and IsPeripheralAllWall.
	/// </summary>
	protected int[,] m_chipId;

	/// <summary>
	/// Copies of the chip-set materials keyed by material name; SetMaterialCache swaps in these
	/// copies, so every placed chip shares the same instances, and Dispose destroys them.
	/// </summary>
	private Dictionary<string, Material> MaterialCache = new Dictionary<string, Material>();

	/// <summary>
	/// Map chip table row for Parent.MapId, looked up again on each Create.
	/// </summary>
	private Table.MvTable_MapChipTable.Param MapChip;

	public dunMapGeneratorPlacement()
	{
	}
	~dunMapGeneratorPlacement()
	{
	}
	/// <summary>
	/// Destroys the cached materials and then drops the dictionary itself, so Create must run
	/// before Dispose or Destroy, not after; the placed chip objects are left in place.
	/// </summary>
	public void Dispose()
	{
		if (this.MaterialCache != null)
		{
			foreach (KeyValuePair<string, Material> keyValuePair in this.MaterialCache)
			{
				UnityEngine.Object.Destroy(keyValuePair.Value);
			}
			this.MaterialCache.Clear();
		}
		this.MaterialCache = null;
	}
	/// <summary>
	/// Parent must be set first, since it supplies the map id, chip set and plugin. CreateChipId
	/// has to run before CreateGameObject because the object pass reads the chip ids the first pass
	/// writes; grid is filled in place with each cell's Chip object and attribute.
	/// </summary>
	public void Create(ref Grid[,] grid, bsSize size)
	{
		if (this.Parent == null)
		{
			Debug.LogError("Parent = null");
		}
		this.MapChip = bsSingleton<gdTableHolder>.Instance.MapChip.Item(this.Parent.MapId);
		this.MaterialCache.Clear();
		// Index 0 gets the first normal texture and index 1 the second, both sharing one lightmap;
		// each is a new Material copied from the chip-set material, so setting its textures leaves
		// the source material unchanged.
		Material material = new Material(this.Parent.ChipSet.GetMaterial1(0));
		if (material)
		{
			material.SetTexture("_Diffuse", this.Parent.ChipSet.GetTextureNormal00());
			material.SetTexture("_Lightmap", this.Parent.ChipSet.GetTextureLightMap());
			// The two names from GetMaterialName must differ, because Dictionary.Add throws on a
			// repeated key.
			this.MaterialCache.Add(this.Parent.ChipSet.GetMaterialName(0), material);
		}
		Material material2 = new Material(this.Parent.ChipSet.GetMaterial1(1));
		if (material2)
		{
			material2.SetTexture("_Diffuse", this.Parent.ChipSet.GetTextureNormal01());
			material2.SetTexture("_Lightmap", this.Parent.ChipSet.GetTextureLightMap());
			this.MaterialCache.Add(this.Parent.ChipSet.GetMaterialName(1), material2);
		}
		this.CreateChipId(ref grid, size);
		this.CreateGameObject(ref grid, size);
	}
	/// <summary>
	/// Releases the materials and forgets the chip ids; with the cache gone, this instance cannot
	/// run Create again.
	/// </summary>
	public void Destroy()
	{
		this.Dispose();
		this.m_chipId = null;
	}
	private void CreateChipId(ref Grid[,] grid, bsSize size)
	{
		// First pass: every cell that is not PASS, STAIRS_U or STAIRS_D becomes the plain wall
		// W_A00 (4). Stair cells also record their position on Parent as (x = column, y = row),
		// and with more than one stair of a kind the last one in row-major order wins.
		this.m_chipId = new int[size.H, size.W];
		for (int i = 0; i < size.H; i++)
		{
			for (int j = 0; j < size.W; j++)
			{
				GRID_TYPE type = grid[i, j].Type;
				if (type != GRID_TYPE.PASS)
				{
					if (type != GRID_TYPE.STAIRS_U)
					{
						if (type != GRID_TYPE.STAIRS_D)
						{
							this.m_chipId[i, j] = (int)CHIP.W_A00;
						}
						else
						{
							this.m_chipId[i, j] = (int)CHIP.STAIR_D;
							this.Parent.StairsDownPos = new bsPoint(j, i);
						}
					}
					else
					{
						this.m_chipId[i, j] = (int)CHIP.STAIR_U;
						this.Parent.StairsUpPos = new bsPoint(j, i);
					}
				}
				else
				{
					this.m_chipId[i, j] = (int)CHIP.PASS;
				}
			}
		}
		// The plugin may edit chip ids here; the pattern pass below only tells pass-like ids (PASS
		// and both stairs) apart from everything else.
		this.Parent.Plugin.CreateChipIdBefore(ref this.m_chipId, size);
		// Interior cells only, so every 3x3 neighbourhood read by PassPatern stays inside the
		// array; border cells keep their earlier id. Each wall is rewritten in place, and this
		// leaves later matches unchanged because every wall variant still counts as WALL to
		// IsPass.
		for (int k = 1; k < size.H - 1; k++)
		{
			for (int l = 1; l < size.W - 1; l++)
			{
				if (!dunMapGeneratorPlacement.IsPass(this.m_chipId[k, l]))
				{
					// First match wins, so stricter patterns come before looser ones; for example
					// 29 (floor above and below) must precede 25 (floor above only), which would
					// also match. The numbers are R0 values in CHIP: 33 W_TH00, 37 W_TH01, 42
					// W_XH01, 46 W_XH02, 9 W_BH00, 13 W_BH01, 21 W_CH00, 17 W_C00, 5 W_B00, 29
					// W_SH00, 25 W_S00. A wall matching none stays 4, W_A00, since each failed
					// PassPaternRotate writes 4.
					if (dunMapGeneratorPlacement.PassPatern(l, k, this.m_chipId, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.PASS))
					{
						// Walls on all four sides and floor on all four diagonals; this pattern is
						// the same under rotation, so one id suffices.
						this.m_chipId[k, l] = (int)CHIP.W_XH00;
					}
					else if (dunMapGeneratorPlacement.PassPaternRotate(out this.m_chipId[k, l], l, k, this.m_chipId, 33, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL))
					{
					}
					else if (dunMapGeneratorPlacement.PassPaternRotate(out this.m_chipId[k, l], l, k, this.m_chipId, 37, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.NULL))
					{
					}
					else if (dunMapGeneratorPlacement.PassPaternRotate(out this.m_chipId[k, l], l, k, this.m_chipId, 42, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.PASS))
					{
					}
					else if (dunMapGeneratorPlacement.PassPaternRotate(out this.m_chipId[k, l], l, k, this.m_chipId, 46, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.PASS))
					{
					}
					else if (dunMapGeneratorPlacement.PassPaternRotate(out this.m_chipId[k, l], l, k, this.m_chipId, 9, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL))
					{
					}
					else if (dunMapGeneratorPlacement.PassPaternRotate(out this.m_chipId[k, l], l, k, this.m_chipId, 13, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.WALL))
					{
					}
					else if (dunMapGeneratorPlacement.PassPaternRotate(out this.m_chipId[k, l], l, k, this.m_chipId, 21, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.NULL))
					{
					}
					else if (dunMapGeneratorPlacement.PassPaternRotate(out this.m_chipId[k, l], l, k, this.m_chipId, 17, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL))
					{
					}
					else if (dunMapGeneratorPlacement.PassPaternRotate(out this.m_chipId[k, l], l, k, this.m_chipId, 5, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.WALL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL))
					{
					}
					else if (dunMapGeneratorPlacement.PassPaternRotate(out this.m_chipId[k, l], l, k, this.m_chipId, 29, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.NULL))
					{
					}
					else if (dunMapGeneratorPlacement.PassPaternRotate(out this.m_chipId[k, l], l, k, this.m_chipId, 25, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.PASS, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL, dunMapGeneratorPlacement.CHK.NULL))
					{
					}
				}
			}
		}
		// The plugin gets the final say over chip ids before any objects are created.
		this.Parent.Plugin.CreateChipIdAfter(ref this.m_chipId, size);
	}
	/// <summary>
	/// Looks up the root and its combine child by path; IsCombine returns true for every id, so
	/// each chip is parented under the combine child. GetGameObject may also change the rotation
	/// and attribute, and the attribute is written back even when no object is placed.
	/// </summary>
	private void CreateGameObject(ref Grid[,] grid, bsSize size)
	{
		GameObject gameObject = GameObject.Find(this.Parent.GoRootName);
		GameObject gameObject2 = GameObject.Find(this.Parent.GoRootName + "/combine");
		for (int i = 0; i < size.H; i++)
		{
			for (int j = 0; j < size.W; j++)
			{
				// Cells with no floor or stair anywhere in their 3x3 block get no object.
				bool flag = this.IsPeripheralAllWall(size, new bsPoint(j, i));
				GameObject original = this.IsCombine(this.m_chipId[i, j]) ? gameObject2 : gameObject;
				float z = 0f;
				GRID_ATTR attr = grid[i, j].Attr;
				GameObject gameObject3 = this.GetGameObject(this.m_chipId[i, j], ref z, ref attr, j, i);
				if (gameObject3 == null)
				{
					Debug.LogError(string.Format("ChipId = {0}", this.m_chipId[i, j]));
				}
				// Column j maps to world x and row i to negative z, so row 3 sits at z = -3; the
				// rotation is applied as a Y euler angle after instantiation.
				Vector3 position = new Vector3((float)j, 0f, (float)i * -1f);
				Vector3 eulerAngles = new Vector3(0f, z, 0f);
				if (!flag && gameObject3 != null)
				{
					grid[i, j].Chip = (UnityEngine.Object.Instantiate(gameObject3, position, Quaternion.identity) as GameObject);
					grid[i, j].Chip.transform.eulerAngles = eulerAngles;
					grid[i, j].Chip.transform.parent = original.transform;
					// Marked static and given the cached materials; force_shader is true, so every
					// renderer's shader is looked up again by name.
					grid[i, j].Chip.isStatic = true;
					this.SetMaterialCache(grid[i, j].Chip, true);
				}
				grid[i, j].Attr = attr;
			}
		}
	}
	/// <summary>
	/// Returns false as soon as any in-bounds cell of the 3x3 block, centre included, is pass-like;
	/// cells outside the grid are skipped, so a corner cell checks only four cells.
	/// </summary>
	private bool IsPeripheralAllWall(bsSize size, bsPoint point)
	{
		for (int i = point.Y - 1; i <= point.Y + 1; i++)
		{
			if (i >= 0)
			{
				if (i < size.H)
				{
					for (int j = point.X - 1; j <= point.X + 1; j++)
					{
						if (j >= 0)
						{
							if (j < size.W)
							{
								if (dunMapGeneratorPlacement.IsPass(this.m_chipId[i, j]))
								{
									return false;
								}
							}
						}
					}
				}
			}
		}
		return true;
	}
	/// <summary>
	/// The plugin is asked first, and when it returns an object its prefab, rotation and attribute
	/// are used. Otherwise the id is cast to CHIP, and its rotation and chip-set id come from
	/// EnumChipExtBase; this overwrites any rotation the plugin set, while attr keeps whatever the
	/// plugin wrote.
	/// </summary>
	private GameObject GetGameObject(int chip_id, ref float rot, ref GRID_ATTR attr, int x, int y)
	{
		GameObject gameObject = this.Parent.Plugin.GetGameObject(chip_id, ref rot, ref attr, x, y);
		if (gameObject != null)
		{
			return gameObject;
		}
		dunMapGeneratorPlacement.CHIP chip = (dunMapGeneratorPlacement.CHIP)chip_id;
		rot = EnumChipExtBase.GetRot(chip);
		return this.Parent.ChipSet.GetChipGameObject(EnumChipExtBase.GetId(chip));
	}
	/// <summary>
	/// Loads the prefab synchronously by resource id in the scene asset scope.
	/// </summary>
	public static GameObject LoadChip(int res_id)
	{
		GameObject gameObject = bsResourceManager.LoadSyncDownload<GameObject>(res_id, gdAssetBundleHolder.SCOPE.SCENE);
		return gameObject;
	}
	/// <summary>
	/// For each renderer that has a shared material, a cache entry with the same name replaces that
	/// material. The shader is then set again from Shader.Find on its own name when a replacement
	/// happened or force_shader is set; because the cached material is shared, that change reaches
	/// every chip using it.
	/// </summary>
	public void SetMaterialCache(GameObject go, bool force_shader)
	{
		Renderer[] componentsInChildren = go.GetComponentsInChildren<Renderer>();
		Renderer[] array = componentsInChildren;
		for (int i = 0; i < array.Length; i++)
		{
			Renderer renderer = array[i];
			bool flag = false;
			if (renderer.sharedMaterial)
			{
				if (MaterialCache.ContainsKey(renderer.sharedMaterial.name))
				{
					renderer.sharedMaterial = MaterialCache[renderer.sharedMaterial.name];
					flag = true;
				}
				if (flag || force_shader)
				{
					renderer.sharedMaterial.shader = Shader.Find(renderer.sharedMaterial.shader.name);
				}
			}
		}
	}
	private bool IsCombine(int chip_id)
	{
		return true;
	}
	/// <summary>
	/// Pass-like ids are PASS, STAIR_U and STAIR_D (1, 2, 3); every other value, including NULL and
	/// all wall variants, counts as wall.
	/// </summary>
	public static bool IsPass(int id)
	{
		dunMapGeneratorPlacement.CHIP chip = (dunMapGeneratorPlacement.CHIP)id;
		return chip == dunMapGeneratorPlacement.CHIP.PASS || chip == dunMapGeneratorPlacement.CHIP.STAIR_U || chip == dunMapGeneratorPlacement.CHIP.STAIR_D;
	}
	public static bool IsStair(int id)
	{
		dunMapGeneratorPlacement.CHIP chip = (dunMapGeneratorPlacement.CHIP)id;
		return chip == dunMapGeneratorPlacement.CHIP.STAIR_U || chip == dunMapGeneratorPlacement.CHIP.STAIR_D;
	}
	/// <summary>
	/// NULL matches any cell; the final false is reached only for an int cast to CHK outside its
	/// three values.
	/// </summary>
	private static bool IsChk(int tmp, dunMapGeneratorPlacement.CHK chk)
	{
		switch (chk)
		{
		case dunMapGeneratorPlacement.CHK.NULL:
			return true;
		case dunMapGeneratorPlacement.CHK.PASS:
			return dunMapGeneratorPlacement.IsPass(tmp);
		case dunMapGeneratorPlacement.CHK.WALL:
			return !dunMapGeneratorPlacement.IsPass(tmp);
		}
		return false;
	}
	/// <summary>
	/// Checks the eight neighbours of (x, y): b00 is row y-1, column x-1, b01 is directly above,
	/// b12 is to the right and b22 is row y+1, column x+1; the centre is never read. x and y must
	/// lie at least one cell from every edge, and evaluation stops at the first failed neighbour.
	/// </summary>
	private static bool PassPatern(int x, int y, int[,] grid, dunMapGeneratorPlacement.CHK b00, dunMapGeneratorPlacement.CHK b01, dunMapGeneratorPlacement.CHK b02, dunMapGeneratorPlacement.CHK b10, dunMapGeneratorPlacement.CHK b12, dunMapGeneratorPlacement.CHK b20, dunMapGeneratorPlacement.CHK b21, dunMapGeneratorPlacement.CHK b22)
	{
		return dunMapGeneratorPlacement.IsChk(grid[y - 1, x - 1], b00) && dunMapGeneratorPlacement.IsChk(grid[y - 1, x], b01) && dunMapGeneratorPlacement.IsChk(grid[y - 1, x + 1], b02) && dunMapGeneratorPlacement.IsChk(grid[y, x - 1], b10) && dunMapGeneratorPlacement.IsChk(grid[y, x + 1], b12) && dunMapGeneratorPlacement.IsChk(grid[y + 1, x - 1], b20) && dunMapGeneratorPlacement.IsChk(grid[y + 1, x], b21) && dunMapGeneratorPlacement.IsChk(grid[y + 1, x + 1], b22);
	}
	/// <summary>
	/// Tries the pattern as given and then three more times, each turned once more: the requirement
	/// that was on the left moves to the top, top to right, right to bottom and bottom to left. The
	/// first orientation that matches gives top_tmp plus 0 to 3, lining up with the R0 to R3 chip
	/// entries; chip_id starts at 4, W_A00, and the method returns false while it is still 4.
	/// </summary>
	public static bool PassPaternRotate(out int chip_id, int x, int y, int[,] grid, int top_tmp, dunMapGeneratorPlacement.CHK b00, dunMapGeneratorPlacement.CHK b01, dunMapGeneratorPlacement.CHK b02, dunMapGeneratorPlacement.CHK b10, dunMapGeneratorPlacement.CHK b12, dunMapGeneratorPlacement.CHK b20, dunMapGeneratorPlacement.CHK b21, dunMapGeneratorPlacement.CHK b22)
	{
		chip_id = 4;
		if (dunMapGeneratorPlacement.PassPatern(x, y, grid, b00, b01, b02, b10, b12, b20, b21, b22))
		{
			chip_id = top_tmp;
		}
		else if (dunMapGeneratorPlacement.PassPatern(x, y, grid, b20, b10, b00, b21, b01, b22, b12, b02))
		{
			// Example with top_tmp 5: floor only at the top-right, with walls above and to the
			// right, fails the first test and matches here, giving 6, W_B00_R1.
			chip_id = top_tmp + 1;
		}
		else if (dunMapGeneratorPlacement.PassPatern(x, y, grid, b22, b21, b20, b12, b10, b02, b01, b00))
		{
			chip_id = top_tmp + 2;
		}
		else if (dunMapGeneratorPlacement.PassPatern(x, y, grid, b02, b12, b22, b01, b21, b00, b10, b20))
		{
			chip_id = top_tmp + 3;
		}
		return chip_id != 4;
	}
}
