using UnityEngine;

/// <summary>
/// The "communicating" guide: while a request is on its way the loading icon is shown in the
/// middle of the 2D camera and touch input is held back. Close may be called without Open.
/// </summary>
public class cmnUINetGuide
{
	private static bool		_is_open		= false;
	private static bool		_is_mask		= false;
	private static Vector4	_rect_mask		= Vector4.zero;

	public static void Open()
	{
		if( _is_open )
		{
			return;
		}
		GameObject cam2D		= GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D );
		if( null == cam2D )
		{
			return;
		}
		_is_open				= true;
		_is_mask				= UICamera.enableInputRestrict;
		_rect_mask				= UICamera.mInputRestrict;
		UICamera.enableInputRestrict	= true;
		UICamera.mInputRestrict			= Vector4.zero;
		// The loading icon is a downloaded prefab; without its resource row there is none to show.
		Table.MvTable_ResourceTable resource = bsSingleton<gdTableHolder>.Instance.Resource;
		if( null == resource || Table.eResourceTable.figure_loading >= resource.Count() )
		{
			Debug.LogWarning( "cmnUINetGuide: no loading icon (figure_loading) in the resource table" );
			return;
		}
		cmnUIUtility.SetVisibleLoadingIcon( true, cam2D.transform );
	}

	public static void Close()
	{
		if( !_is_open )
		{
			return;
		}
		_is_open				= false;
		UICamera.enableInputRestrict	= _is_mask;
		UICamera.mInputRestrict			= _rect_mask;
		cmnUIUtility.SetVisibleLoadingIcon( false, null );
	}
}
