/*
 * Abstract base for map-generation plugins. Each public entry point forwards to a protected On
 * hook, and the hook defaults do nothing or return null, so a subclass overrides only the stages
 * it needs. Of the abstract hooks, only OnSetChipTop is called here, from SetChipTop after
 * ChipExTop is stored. Nothing in this class writes ChipExEnd, so GetChipEnd returns 0 unless a
 * subclass sets it. The plugin list reads that value to place the next plugin's range. IsPass,
 * IsStair and LoadChip pass straight to the static helpers of dunMapGeneratorPlacement.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class dunMapGenPluginObj
{
	public dunMapGenPluginObj ()
	{
	}

	~dunMapGenPluginObj ()
	{
	}

	/// <summary>
	/// First chip ID given to this plugin, set through SetChipTop.
	/// </summary>
	protected int ChipExTop {get;set;}
	/// <summary>
	/// End of this plugin's chip ID range, which becomes the next plugin's top.
	/// </summary>
	protected int ChipExEnd {get;set;}		
	protected abstract void OnCreate();
	protected abstract void OnDestroy();
	public dunMapGenerator Parent {get;set;}
	/// <summary>
	/// When true and GetGameObject returns non-null, the plugin list returns this object at once
	/// and skips later plugins.
	/// </summary>
	public bool IsGameObjectValidFin {get; protected set;}
	
	public void Create(dunMapGenerator parent)
	{
		Parent = parent; 
	}

	public void Destroy(){ 
		Parent = null;
	}

	public void GenerateType(ref List<Room> room,ref Grid [,]grid,bsSize size) {
		OnGenerateType(ref room,ref grid,size);
	}

	public void CreateChipIdBefore(ref int [,]chip_id,bsSize size) {
		OnCreateChipIdBefore(ref chip_id,size);
	}
	
	public void CreateChipIdAfter(ref int [,]chip_id,bsSize size) {
		OnCreateChipIdAfter(ref chip_id,size);
	}
	
	public GameObject GetGameObject(int chip_id,ref float rot,ref GRID_ATTR attr,int x,int y) {
		return OnGetGameObject(chip_id, ref rot, ref attr,x,y);
	}
	
	public void SetChipTop(int value){
		ChipExTop = value;
		OnSetChipTop(value);
	}
	
	public int GetChipEnd(){
		return ChipExEnd;
	}
	
	/// <summary>
	/// Returning true from any plugin makes the list's IsErasePass true.
	/// </summary>
	public virtual bool IsErasePass(){
		return false;
	}
	
	// 内部実装
	protected virtual void OnGenerateType(ref List<Room> room,ref Grid [,]grid,bsSize size) {}
	protected virtual void OnCreateChipIdBefore(ref int [,]chip_id,bsSize size) {}
	protected virtual void OnCreateChipIdAfter(ref int [,]chip_id,bsSize size) {}
	protected virtual GameObject OnGetGameObject(int chip_id,ref float rot,ref GRID_ATTR attr,int x,int y) { return null; }
	protected abstract void OnSetChipTop(int value);
	protected virtual void OnSetChip() {}
	
	protected bool PlayerPosSetting() {
		return false;
	}
	
	protected bool IsPass(int chip_id) {
		return dunMapGeneratorPlacement.IsPass(chip_id);
	}

	protected bool IsStair(int chip_id) {
		return dunMapGeneratorPlacement.IsStair(chip_id);
	}
	
	protected GameObject LoadChip(int res_id) {
		return dunMapGeneratorPlacement.LoadChip(res_id);
	}
}
