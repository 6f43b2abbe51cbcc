/*
 * Builds a dungeon floor into a room list, grid array and size. Create first tears down any
 * earlier build through Destroy. It then sets up placement, the chip set, the lighting environment
 * and a plugin list chosen by the usePlugin flags, and seeds Unity's random generator. Generation
 * itself goes to the Rouge, Siren or Text generator picked by Type, after which plugins and
 * placement work over the same grid and the floor's meshes are grouped under a "combine" object
 * beneath the named root. Positions such as stairs, player, boss, gimmicks and monster points are
 * exposed as properties for later stages.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

[System.Serializable]
public class dunMapGenerator
{
	/// <summary>
	/// Character codes for cell kinds: wall, room, passage, stairs down, stairs up and boss.
	/// </summary>
	public const char SIG_WALL = '0';
	public const char SIG_ROOM = '1';
	public const char SIG_PASS = '2';
	public const char SIG_STDW = '3';
	public const char SIG_STUP = '4';
    public const char SIG_BOSS = '5';
	
	public enum TYPE
	{
		ROUGE,          // ストーリーダンジョン系
		SIREN,          // デイリーダンジョン系
		TEXT            // debug
	}
	
	[SerializeField]
	private TYPE m_type;
	[SerializeField]
	public int   m_randSeed;
	private dunMapGeneratorObj m_object = null;
	
	[SerializeField]
	public dunMapGeneratorRouge m_rouge;
	[SerializeField]
	public dunMapGeneratorSiren m_siren;
	[SerializeField]
	public dunMapGeneratorText m_text;

	////////// plugin //////////
	[SerializeField]
	public dunMapGenPluginStair  m_plStair;
	[SerializeField]
	public dunMapGenPluginTorch  m_plTorch;
    [SerializeField]
    public dunMapGenPluginWarp m_plWarp;
    [SerializeField]
    public dunMapGenPluginTilePattern00 m_plTilePt00;
    [SerializeField]
    public dunMapGenPluginDoorMark m_plDoorMark;

    public bool m_usePluginStair;
    public bool m_usePluginTorch;
    public bool m_usePluginTilePt00;
    public bool m_usePluginWarp;
    public bool m_usePluginDoorMark;

    [SerializeField]
    private int m_mapId = 0;// 床・天井・ジングメッシュID(tower_walk_xx)
    [SerializeField]
    private int m_colorId = 0;// 迷宮への壁・柱メッシュID(dun_xx_xx)

    private string m_goRootName;

	public dunMapGenerator() {}

	////////// delegate //////////
	public TYPE Type
	{
		get { return m_type; }
		set { m_type = value; }
	}
	public dunMapGeneratorPlacement Place
	{
		get;
		set;
	}
	public dunMapGenPlugin Plugin
	{
		get;
		set;
	}
	public dunMapGeneratorChipSet ChipSet
	{
		get;
		set;
	}
	public int MapId
	{
		get { return m_mapId; }
		set { m_mapId = value; }
	}
	public int ColorId
	{
		get { return m_colorId; }
		set { m_colorId = value; }
	}
	public string GoRootName
	{
		get { return m_goRootName; }
		set { m_goRootName = value; }
	}
	public string MapPath
	{
		// For example, MapId 3 gives "Maps/3/".
		get { return string.Format("Maps/{0}/", MapId); }
	}
	public bsPoint StairsUpPos
	{
		get;
		set;
	}
	public bsPoint StairsDownPos
	{
		get;
		set;
	}
	public bsPoint PlayerPos
	{
		get;
		set;
	}
	public bsPoint BossPos
	{
		get;
		set;
	}
	public List<bsPoint> DoorPos
	{
		get
		{
			// Built anew on each read from the GimmickPos entries whose id is the mgigate00
			// gimmick, so it needs Create to have set GimmickPos first.
			List<bsPoint> list = new List<bsPoint>();
			foreach (GimmickPlace it in GimmickPos)
			{
				if (it.id == (int)Table.eGimmickTable.mgigate00)
				{
					list.Add(it.point);
				}
			}
			return list;
		}
	}

    public class GimmickPlace
    {
        public int id;
        public bsPoint point;
    }
    public List<GimmickPlace> GimmickPos
    {
        get;
        set;
    }

    public class MonsterPtPlace
    {
        public int id;
        public bsPoint point;
    }
    public List<MonsterPtPlace> MonsterPos
	{
		get;
        set;
	}

    public bool IsDarkness
    {
        set;
        get;
    }

	public dunMapEnviroment Enviroment { get; private set; }

	////////// method //////////
	~dunMapGenerator() {}
	public void Create(ref List<Room> room, ref Grid[,] grid, ref bsSize size, string root_name)
	{
		// MapIdに応じて
		Destroy();	// 古い
		GoRootName = root_name;	// 新しい
		Place = new dunMapGeneratorPlacement();
		Place.Parent = this;
		ChipSet = new dunMapGeneratorChipSet();
		ChipSet.Setup(MapId, ColorId);
		Enviroment = ChipSet.GetEnviroment();
		if (Enviroment)
		{
			Enviroment.LoadSetting();
			// The ambient setting is switched on at every graphics option except LOW.
			Enviroment.ChangeAmbient(!(gdUserData.Instance.Option.Graphic == gdUserDataOption.GRAPHIC.LOW));
		}
		GimmickPos = new List<GimmickPlace>();
		MonsterPos = new List<MonsterPtPlace>();

		////////// plugin //////////
		Plugin = new dunMapGenPlugin();
		Plugin.Create(this);
		if (m_usePluginStair)
		{
			Plugin.Add(m_plStair);
		}
		// Torches are left out of darkness floors.
		if (m_usePluginTorch && !IsDarkness)
		{
			Plugin.Add(m_plTorch);
		}
		if (m_usePluginTilePt00)
		{
			Plugin.Add(m_plTilePt00);
		}
        if(m_usePluginWarp)
        {
            Plugin.Add(m_plWarp);
        }
        if (m_usePluginDoorMark)
        {
            Plugin.Add(m_plDoorMark);
        }

		////////// enviroment //////////
		if (m_randSeed != -1)
		{
			Random.seed = m_randSeed;
		}
		else
		{
			Random.seed = (int)System.DateTime.Now.Ticks;
		}
		Debug.Log("RandomSeed = " + Random.seed + "\n");
		////////// generate //////////
		switch (Type)
		{
		case TYPE.ROUGE:
			{
				m_object = m_rouge;
			}
			break;
		case TYPE.SIREN:
			{
				m_object = m_siren;
			}
			break;
		case TYPE.TEXT:
			{
				m_object = m_text;
			}
			break;
		}
		// The combine object is created even when no generator is chosen. GameObject.Find must
		// locate a live object named GoRootName, or reading its transform throws.
		GameObject combine = new GameObject("combine");
		combine.transform.parent = GameObject.Find(GoRootName).transform;
		if (m_object != null)
		{
			m_object.Parent = this;
			// Order matters: the generator fills room, grid and size, the plugins then act on that
			// layout, and placement runs last over the finished grid.
			m_object.Create(ref room, ref grid, ref size);
			Plugin.GenerateType(ref room, ref grid, size);
			Place.Create(ref grid, size);
			// Static batching is only attempted with a Pro license.
			if (Application.HasProLicense())
			{
				StaticBatchingUtility.Combine(combine);
			}
			// 地面のMeshColliderが自身に内包する天井を邪魔してしまうので、少しだけ下げる
			Vector3 pos = combine.transform.position;
			pos.y = -0.001f;
			combine.transform.position = pos;
		}
	}
	public void Destroy()
	{
		// Releases the current generator, plugins and placement and clears the references, so a
		// second call does nothing further; Create calls this before rebuilding.
		if (m_object != null)
		{
			m_object.Destroy();
		}
		if (Plugin != null)
		{
			Plugin.Destroy();
		}
		if (Place != null)
		{
			Place.Destroy();
		}
		m_object = null;
		Plugin = null;
		Place = null;
	}
}
