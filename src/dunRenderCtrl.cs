/*
 * Switches renderers on and off for each object from the camera's point of view. Renderable wraps
 * a root object, its renderer list, a visible flag with a lockable snapshot, and an optional
 * predicate. dunRenderCtrl walks its list each LateUpdate and sets Render on every entry whose
 * root still exists. The list is created in Awake, so Clear before Awake throws.
 */
using System.Collections.Generic;
using UnityEngine;

public class Renderable{
	public System.Action<Renderable,GameObject> SetRenderers;
	public System.Func<Renderable,GameObject, bool> SetIsRenderers;
	public GameObject Root;
	public List<Renderer> renderers = new List<Renderer>();
	private bool _lockVisible;
	public bool _visible;
	private bool _lock = false;
	private bool force = false;
	private bool render = false;
	public bool Visible{
		get{
			return _lock ? _lockVisible : _visible;
		}
		set{
			_visible = value;
		}
	}
	/// <summary>
	/// Setting Lock either way copies the current _visible. While locked, Visible returns that
	/// copy, and later sets only change _visible.
	/// </summary>
	public bool Lock{
		get{
			return _lock;
		}
		set{
			_lock = value;
			_lockVisible = _visible;
        }
    }

	public bool Render
	{
		get{
			return render;
		}
		set{
			// Renderers are written only on a change or when force is set. The constructor and
			// ResetRenderers set force, so the next assignment always pushes its state.
			if( render != value || force ){
				if( null != renderers ){
					foreach( var render in renderers ){
						if( null != render ){
							render.enabled = value;
						}
					}
				}
			}
			render = value;
			force = false;
		}
	}

	public Renderable( GameObject root, System.Action<Renderable, GameObject> set_renderers ){
		Root = root;
		SetRenderers = set_renderers;
		force = true;
	}

	public void ResetRenderers(){
		renderers.Clear();
		if (SetRenderers != null){
			force = true;
			SetRenderers.Invoke(this, Root);
		}
	}

	public bool IsRenderers(){
		if (!Visible)
			return false;

		if( null == SetIsRenderers ){
			return true;
		}
		return SetIsRenderers.Invoke(this, Root);
	}

	public void SetRenderersFunc(System.Action<Renderable, GameObject> func)
	{
		SetRenderers = func;
	}
	public void SetIsRenderersFunc(System.Func<Renderable, GameObject, bool> func)
	{
		SetIsRenderers = func;
	}
}
public class dunRenderCtrl : MonoBehaviour{
	public List<Renderable> Renderables { get;set; }

	private void Awake ()
	{
		Renderables = new List<Renderable> ();
	}

	private void LateUpdate ()
	{
		UpdateRenderables ();
	}

	public void Clear(){
		Renderables.Clear ();
	}

	private void UpdateRenderables ()
	{
		foreach (var r in Renderables) {
			if (r.Root) {
				if (IsRenderer (r)) {
					var target_viewport_pos = this.camera.WorldToViewportPoint (r.Root.transform.position);
					var dis = Vector3.Distance (r.Root.transform.position, camera.transform.position);
					bool render = true;
					// Roots within 5 units always render. Farther ones are culled when viewport x
					// or y falls outside -0.25 to 1.25, or z is below -0.25. At distance 8, x of
					// 1.3 hides the root; at distance 4 it stays on.
					if (dis > 5.0f) {
						if (target_viewport_pos.x < -0.25f || target_viewport_pos.x > 1.25f) {
							render = false;
						} else if (target_viewport_pos.y < -0.25f || target_viewport_pos.y > 1.25f) {
							render = false;
						} else if (target_viewport_pos.z < -0.25f) {
							render = false;
						}
					}
                    r.Render = render;
                } else {
                    r.Render = false; ;
				}
			}
		}
	}

	private bool IsRenderer( Renderable renderable ){
		return renderable.IsRenderers();
	}
}
