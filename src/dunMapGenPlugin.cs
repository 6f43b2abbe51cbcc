/*
 * Holds an ordered list of dunMapGenPluginObj plugins and passes each map-generation stage to them
 * in the order they were added. Create must run before Add, because Add reads Parent and appends
 * to the list. Add chains chip ID ranges so that each plugin's top is the previous plugin's end,
 * starting from 50. GetGameObject returns the first result from a plugin flagged
 * IsGameObjectValidFin, or else the last non-null result. IsErasePass is true if any plugin
 * reports it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

public class dunMapGenPlugin
{
	public dunMapGenPlugin ()
	{

	}
	~dunMapGenPlugin ()
	{
	
	}
	
	private dunMapGenerator Parent {get;set;}
	
	private List< dunMapGenPluginObj > Plugins;

	public void Create(dunMapGenerator parent)
	{
		Plugins = new List< dunMapGenPluginObj >();
		Parent = parent;
	}
	
	public void Add(dunMapGenPluginObj p)
	{
		p.Create(Parent);
		// The first plugin gets top 50. Each later plugin gets whatever the previous one's
		// GetChipEnd returns after its own SetChipTop, so plugins must be added in the order their
		// ranges should follow.
		int chipTop = (Plugins.Count > 0 ? Plugins[Plugins.Count-1].GetChipEnd() : 50);
		Plugins.Add(p);
		// The top is set only after Create and after joining the list, so the plugin already has
		// Parent when OnSetChipTop runs.
		p.SetChipTop(chipTop);
	}
	
	public void Destroy()
	{
		foreach(dunMapGenPluginObj p in Plugins) {
			p.Destroy();
		}
		// After Destroy the list is null, so Create must be called again before any other member
		// is used.
		Plugins = null;
		Parent = null;
	}
	
	public void GenerateType(ref List<Room> room,ref Grid [,]grid,bsSize size){
		foreach(dunMapGenPluginObj p in Plugins) {
			p.GenerateType(ref room,ref grid,size);
		}	
		
	}
	
	public void CreateChipIdBefore(ref int [,]chip_id,bsSize size) {
		foreach(dunMapGenPluginObj p in Plugins) {
			p.CreateChipIdBefore(ref chip_id,size);
		}
	}

	public void CreateChipIdAfter(ref int [,]chip_id,bsSize size) {
		foreach(dunMapGenPluginObj p in Plugins) {
			p.CreateChipIdAfter(ref chip_id,size);
		}
	}

	public GameObject GetGameObject(int chip_id,ref float rot,ref GRID_ATTR attr,int x,int y) {
		GameObject ret = null;
		foreach(dunMapGenPluginObj p in Plugins) {
			GameObject go = p.GetGameObject(chip_id,ref rot,ref attr,x,y);
			if(go != null) {
				if( p.IsGameObjectValidFin == true){
					return go;
				}
				// An unflagged result is kept but may be overwritten by a later plugin.
				ret = go;
			}
		}		
		return ret;
	}
	
	public bool IsErasePass(){
		foreach(dunMapGenPluginObj p in Plugins) {
			if(p.IsErasePass() == true){
				return true;
			}
		}		
		return false;
	}
}
