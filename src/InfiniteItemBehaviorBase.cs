/*
 * Base behaviour for rows in a scrolling list. Each frame, Update asks the panel whether
 * backgroundSprite is visible. When that changes, the row turns its collider on or off, and when
 * the row becomes hidden it starts the populator's ItemIsInvisible coroutine with itemNumber.
 * Subclasses fill the row and react to input through the virtual methods.
 */
using System.Collections;
using UnityEngine;

public class InfiniteItemBehaviorBase : MonoBehaviour {

	public UISprite backgroundSprite;
	public UIPanel panel;
	public InfiniteListPopulator listPopulator;
	public int itemNumber;
	public int itemDataIndex;

	public bool isVisible = true;
	private BoxCollider thisCollider;

	public virtual void PopulateListItemWithIndex (ArrayList dataList, int dataIndex)
	{
	}

	protected virtual void Start ()
	{
		// Start must run before the first CheckVisibilty change, or enabling the collider there
		// has no target.
		thisCollider = GetComponent<BoxCollider> ();
		transform.localScale = new Vector3 (1f, 1f, 1f);
	}

	// Update is called once per frame
	protected virtual void Update ()
	{
		CheckVisibilty ();
	}

	public virtual bool verifyVisibility ()
	{
		return true;
	}

	protected virtual void OnClick ()
	{}

	protected virtual void OnDrag (Vector2 delta)
	{}

	protected virtual void OnPress (bool isDown)
	{}

	public void CheckVisibilty ()
	{
		bool newVisibility = panel.IsVisible (backgroundSprite);
		if (newVisibility != isVisible) {
			isVisible = newVisibility;
			thisCollider.enabled = isVisible;
			if (!isVisible) {
				StartCoroutine (listPopulator.ItemIsInvisible (itemNumber));
			}
		}
	}

	public void Refresh ()
	{
		if (null != thisCollider) {
			thisCollider.enabled = true;
		}
		// Unlike CheckVisibilty, this only resyncs isVisible without telling the populator. It
		// stays false when no panel is assigned.
		bool newVisibility = false;
		if (null != panel) {
			newVisibility = panel.IsVisible (backgroundSprite);
		}
		isVisible = newVisibility;
	}
}
