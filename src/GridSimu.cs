/*
 * Keeps the simulation state of one map cell: which party and which object occupy it, and its
 * attribute flags. Each of these is held in two slots. ORIGINAL holds the layout at turn start and
 * RESERVE holds the layout after planned moves. Initialize must run first; it binds the cell to
 * its map grid and registers a renderer wrapper with the camera's render controller. The setters
 * fill one slot or, with VER.MAX, both, and the IsOnGrid checks read those slots to decide whether
 * something may enter the cell.
 */
using UnityEngine;

public class GridSimu
{
	/// <summary>
	/// ORIGINAL and RESERVE index the slot arrays; MAX is their length and, when passed to the
	/// setters, means "write both slots".
	/// </summary>
	public enum VER
	{
		ORIGINAL,
		RESERVE,
		MAX
	}
	IGrid m_grid;
	dunOpeParty[] m_party;
	dunOpeObject[] m_object;
	GRID_ATTR[] m_attr;
	Renderable m_render;

	public GridSimu()
	{
		m_grid = null;
		m_party = new dunOpeParty[(int)VER.MAX];
		m_object = new dunOpeObject[(int)VER.MAX];
		m_attr = new GRID_ATTR[(int)VER.MAX];
	}
	public IGrid Grid
	{
		get { return m_grid; }
		private set { m_grid = value; }
	}
	public Renderable Render
	{
		get { return m_render; }
		set { m_render = value; }
	}
	public dunOpeParty[] PartyArray
	{
		get { return m_party; }
	}
	public dunOpeObject[] ObjectArray
	{
		get { return m_object; }
	}
	public GRID_ATTR[] AttrArray
	{
		get { return m_attr; }
	}
	/// <summary>
	/// Party, Object and Attr read only the RESERVE slot, so they reflect planned moves rather than
	/// the turn-start layout.
	/// </summary>
	public dunOpeParty Party
	{
		get { return m_party[(int)VER.RESERVE]; }
	}
	public dunOpeObject Object
	{
		get { return m_object[(int)VER.RESERVE]; }
	}
	public GRID_ATTR Attr
	{
		get { return m_attr[(int)VER.RESERVE]; }
	}

	public void Initialize(IGrid grid)
	{
		Grid = grid;
		Render = new Renderable(
			Grid.GetObjct(),
			delegate(Renderable ren, GameObject game)
			{
				// Rebuilds the renderer list from the cell's GameObject: first the root's own
				// Renderer, then every one returned by GetComponentsInChildren.
				if (ren.renderers != null)
				{
					ren.renderers.Clear();
					if (game)
					{
						Renderer r1 = game.GetComponent<Renderer>();
						if (r1) ren.renderers.Add(r1);
						Renderer[] rs = game.GetComponentsInChildren<Renderer>();
						if (rs != null)
						{
							foreach (Renderer r2 in rs)
							{
								ren.renderers.Add(r2);
							}
						}
					}
				}
			}
		);
		Render.SetIsRenderersFunc(
			delegate(Renderable ren, GameObject game)
			{
				// During a darkness turn with a player present, only cells within one step of the
				// player, diagonals included, are drawn. A player at (5,5) shows (6,4), since
				// max(1,1)=1, but hides (7,5), since 2 > 1.
				if (dunManager.Instance.ViewUpdater.IsDarknessTurn)
				{
					if (dunManager.Instance.Holder.m_player != null)
					{
						bsPoint playerPoint = dunManager.Instance.Holder.m_player.Point;
						bsPoint length = playerPoint - this.Grid.GetPoint();
						return Mathf.Max(Mathf.Abs(length.X), Mathf.Abs(length.Y)) <= 1;
					}
				}
				return true;
			}
		);
		dunManager.Instance.CamCtrl.RenderCtrl.Renderables.Add(Render);
	}
	public void SetParty(dunOpeParty party, VER ver = VER.MAX)
	{
		if (ver == VER.MAX)
		{
			m_party[(int)VER.ORIGINAL] = m_party[(int)VER.RESERVE] = party;
		}
		else
		{
			m_party[(int)ver] = party;
		}
	}
	public void SetObject(dunOpeObject obj, VER ver = VER.MAX)
	{
		if (ver == VER.MAX)
		{
			m_object[(int)VER.ORIGINAL] = m_object[(int)VER.RESERVE] = obj;
		}
		else
		{
			m_object[(int)ver] = obj;
		}
	}
	public void SetOperate(dunOpeBase ope, VER ver)
	{
		// Routes a base operator to the party or object setter by its runtime type; MAX fills both
		// slots and any other value fills one. A null operator is logged and ignored.
		if (ope == null)
		{
			Debug.LogError("ope == null");
			return;
		}
		if (ver == VER.MAX)
		{
			if (ope as dunOpeParty)
			{
				SetParty(ope as dunOpeParty, VER.MAX);
			}
			if (ope as dunOpeObject)
			{
				SetObject(ope as dunOpeObject, VER.MAX);
			}
		}
		else
		{
			if (ope as dunOpeParty)
			{
				SetParty(ope as dunOpeParty, ver);
			}
			if (ope as dunOpeObject)
			{
				SetObject(ope as dunOpeObject, ver);
			}
		}
	}
	public void Clear()
	{
		SetParty(null, VER.MAX);
		SetObject(null, VER.MAX);
	}
	//===========================
	public bool IsOnGridParty()
	{
		// A cell refuses a party when it is outside the map, when a party holds its reserved slot,
		// or when a party stood there at turn start, so a cell being vacated this turn still
		// counts as taken. An object in the cell decides by whether it lets parties overlap.
		if (Grid.GetType() == GRID_TYPE.OUT)
		{
			return false;
		}
		if (Party != null)
		{
			return false;
		}
		if (PartyArray[(int)VER.ORIGINAL] != null)
		{
			return false;
		}
		if (Object != null)
		{
			return Object.IsOverlapParty();
		}
		return true;
	}
	public bool IsOnGridObject()
	{
		if (Grid.GetType() == GRID_TYPE.OUT)
		{
			return false;
		}
		if (Party != null)
		{
			return false;
		}
		if (Object != null)
		{
			return Object.IsOverlapObject();
		}
		return true;
	}
	public void AddAttr(GRID_ATTR attr)
	{
		// Flags are combined into both slots. Only an argument exactly equal to DETECT shows the
		// cell, so a mask joining DETECT with other flags changes no visibility.
		for (int i = 0; i < m_attr.Length; i++)
		{
			m_attr[i] |= attr;
		}
		if (attr == GRID_ATTR.DETECT)
		{
			SetVisible(true);
		}
	}
	public void RemoveAttr(GRID_ATTR attr)
	{
		for (int i = 0; i < m_attr.Length; i++)
		{
			m_attr[i] &= ~attr;
		}
		if (attr == GRID_ATTR.DETECT)
		{
			SetVisible(false);
		}
	}
	public void SetVisible(bool visible)
	{
		// Called by Setup and by AddAttr and RemoveAttr; the renderer reset comes before the
		// visibility flag is applied.
		Render.ResetRenderers();
		Render.Visible = visible;
	}
}
