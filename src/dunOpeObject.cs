using System;
using Table;
using UnityEngine;

public class dunOpeObject : dunOpeBase
{
	public enum eEffectState
	{
		WAIT,
		EXECUTE
	}

	/// <summary>
	/// Starts as eGimmickTable.NULL until the factory assigns the real id after adding the
	/// component.
	/// </summary>
	private int gimmickId = eGimmickTable.NULL;

	protected bsEffectHandle Effect;

	public int GimmickID
	{
		get
		{
			return gimmickId;
		}
		set
		{
			gimmickId = value;
		}
	}

	public int Param
	{
		get;
		set;
	}

	public int Param2
	{
		get;
		set;
	}

	public long DbId
	{
		get;
		set;
	}

	public int DrawingId
	{
		get;
		set;
	}

	public gdUserDataCommon.Item.TYPE ElementType
	{
		get;
		set;
	}

	public dunOpeObjectGroup Group
	{
		get;
		set;
	}

	public MvTable_GimmickTable.Param GetGimmickParam()
	{
		return bsSingleton<gdTableHolder>.Instance.Gimmick.Item(GimmickID);
	}

	private void Awake()
	{
		if (bsSingleton<dunManager>.Instance != null)
		{
			bsSingleton<dunManager>.Instance.Holder.AddReserve(this);
		}
		DrawingId = -1;
		bsSingleton<dunManager>.Instance.MapManager.Generator.Place.SetMaterialCache(base.gameObject, false);
		base.Render = new Renderable(base.gameObject, delegate
		{
		});
		// Rebuilds the renderer list from all child renderers, inactive ones included, but only if
		// the list already exists.
		base.Render.SetRenderersFunc(delegate(Renderable ren, GameObject game)
		{
			Renderer[] componentsInChildren = game.GetComponentsInChildren<Renderer>(true);
			if (ren.renderers != null)
			{
				ren.renderers.Clear();
				Renderer[] array = componentsInChildren;
				foreach (Renderer item in array)
				{
					ren.renderers.Add(item);
				}
			}
		});
		base.Render.SetIsRenderersFunc(delegate
		{
			// In a darkness turn the object renders only within one chip of the player on both
			// axes. For example, player (5,5) and object (6,4) differ by (-1,1), max 1, so it
			// shows; at (7,5) the gap is 2 and it is hidden.
			if (bsSingleton<dunManager>.Instance.ViewUpdater.IsDarknessTurn)
			{
				bsPoint point = bsSingleton<dunManager>.Instance.Holder.m_player.Point;
				bsPoint bsPoint2 = point - Point;
				return Mathf.Max(Mathf.Abs(bsPoint2.X), Mathf.Abs(bsPoint2.Y)) <= 1;
			}
			return true;
		});
	}

	private void Update()
	{
	}

	private void OnDestroy()
	{
		ReleaseEffect();
	}

	public override void Action()
	{
	}

	public override void Reaction()
	{
	}

	public override void Think()
	{
	}

	public virtual void Select(dunOpeParty party, int trap_id, int zone)
	{
	}

	public void SetSerial(int serial)
	{
		Serial = serial;
	}

	public virtual void Setup()
	{
	}

	public override void SetVisible(bool visible)
	{
		base.SetVisible(visible);
	}

	public virtual bool isGate()
	{
		return false;
	}

	public virtual bool isTrap()
	{
		return false;
	}

	public virtual bool isTresureBox()
	{
		return false;
	}

	public virtual bool canSelect()
	{
		return false;
	}

	public virtual bool isItem()
	{
		return false;
	}

	public virtual bool isSwitch()
	{
		return false;
	}

	/// <summary>
	/// Type 0 selects the wait effect and type 1 the execute effect; any other type, or a table id
	/// of 0, yields 0, which PlayEffect treats as play nothing.
	/// </summary>
	protected int GetEffectId(int type)
	{
		MvTable_GimmickTable.Param param = bsSingleton<gdTableHolder>.Instance.Gimmick.Item(GimmickID);
		if (type == 0 && param.m_effectIdWait != 0)
		{
			return param.m_effectIdWait;
		}
		if (type == 1 && param.m_effectIdExecute != 0)
		{
			return param.m_effectIdExecute;
		}
		return 0;
	}

	protected bool EffectIsPlaying()
	{
		if (Effect != null)
		{
			return Effect.isPlaying();
		}
		return false;
	}

	/// <summary>
	/// Always drops the previous effect first, so an id of 0 just stops the current one. The new
	/// effect is parented to this object, so it follows it.
	/// </summary>
	protected void PlayEffect(Transform transform, int effectid, bool loop)
	{
		ReleaseEffect();
		if (effectid == 0)
		{
			return;
		}
		Effect = bsEffectFactory.GetProduct(effectid, transform, 1f);
		Effect.transform.parent = base.gameObject.transform;
		Effect.Stop2Destroy = false;
		Effect.Loop = loop;
	}

	protected void PlayEffect(int effectid, bool loop)
	{
		PlayEffect(base.gameObject.transform, effectid, loop);
	}

	protected void PlayEffect(int effectid, dunOpeBase target, bool loop)
	{
		PlayEffect(effectid, loop);
		if (Effect != null)
		{
			Effect.transform.LookAt(ChipToWorld(target.Point.X, target.Point.Y));
		}
	}

	protected void ReleaseEffect()
	{
		if (Effect != null)
		{
			UnityEngine.Object.Destroy(Effect.gameObject);
			Effect = null;
		}
	}
}
