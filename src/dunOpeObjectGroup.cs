/*
 * Groups switch objects as Children under a gate as Parent, and MakeReaction decides whether the
 * gate opens when the switch passed as now acts. The base version does nothing and returns false.
 * dunOpeObjectGroupMark opens the gate once every other switch is ON, in any order.
 * dunOpeObjectGroupNum also calls SwitchOff on all switches when an ON switch follows one that is
 * not ON, which makes order matter. On opening, the result is whether list holds any reactions.
 */
using UnityEngine;
using System.Collections.Generic;

public class dunOpeObjectGroup
{
	public dunOpeObjectGroup()
	{
		Parent = null;
		Children = new List<dunOpeObject>();
	}

	public dunOpeObject Parent
	{
		get;
		set;
	}

	public List<dunOpeObject> Children
	{
		get;
		set;
	}

	public virtual void Update()
	{

	}

	public void AddChild(dunOpeObject child)
	{
		Children.Add(child);
	}

	public void RemoveChild(dunOpeObject child)
	{
		Children.Remove(child);
	}

	public virtual bool MakeReaction(List<dunOpeBase> list, dunOpeObject now)
	{
		return false;
	}
}

public class dunOpeObjectGroupMark : dunOpeObjectGroup
{
	public dunOpeObjectGroupMark()
	{
		
	}
	
	~dunOpeObjectGroupMark()
	{
	}

	public override bool MakeReaction (List<dunOpeBase> list, dunOpeObject now)
	{
		foreach(dunOpeObject child in Children)
		{
			dunOpeObjectSwitch sw = child as dunOpeObjectSwitch;
			// now is counted as ON even though its state has not changed yet, because it is the
			// switch being pressed.
			if(sw && sw.State != dunOpeObjectSwitch.eSTATE.ON && now != child)
			{
				return false;
			}
		}

		dunOpeObjectGate gate = Parent as dunOpeObjectGate;
		if(gate)
		{
			gate.Rock = false;
		}
		return (list.Count > 0);
	}
}

public class dunOpeObjectGroupNum : dunOpeObjectGroup
{
	public dunOpeObjectGroupNum()
	{
		
	}
	
	~dunOpeObjectGroupNum()
	{
	}

	public override bool MakeReaction (List<dunOpeBase> list, dunOpeObject now)
	{
		dunOpeObjectGate gate = Parent as dunOpeObjectGate;
		
		// An already open gate reports true at once and leaves the switches alone.
		if(!gate.Rock)
		{
			return true;
		}

		bool reset = false;
		foreach(dunOpeObject child in Children)
		{
			dunOpeObjectSwitch sw = child as dunOpeObjectSwitch;
			if(sw)
			{
				// With switches A, B and C where A is off, B is ON and now is C: A sets reset,
				// then B triggers AllDisable. An ON switch after an unfinished one therefore
				// counts as a wrong order.
				if(sw.State != dunOpeObjectSwitch.eSTATE.ON && now != child)
				{
					reset = true;
				}
				if(sw.State == dunOpeObjectSwitch.eSTATE.ON && reset)
				{
					AllDisable();
				}
			}
		}

		foreach(dunOpeObject child in Children)
		{
			dunOpeObjectSwitch sw = child as dunOpeObjectSwitch;
			if(sw && sw.State != dunOpeObjectSwitch.eSTATE.ON && now != child)
			{
				return false;
			}
		}

		if(gate)
		{
			gate.Rock = false;
		}
		return (list.Count > 0);
	}

	void AllDisable()
	{
		foreach(dunOpeObject child in Children)
		{
			dunOpeObjectSwitch sw = child as dunOpeObjectSwitch;
			if(sw)
			{
				sw.SwitchOff();
			}
		}
	}
}
