using UnityEngine;

/// <summary>
/// One party member's place in the party popup; it keeps its party and member index.
/// </summary>
public class dunUIPopupChara : MonoBehaviour
{
	public	dunUIPopupParty	Parent		{ get; private set; }
	public	int				MemberIndex	{ get; private set; }

	/**
	 * 初期化
	 */
	public void Create( dunUIPopupParty parent, int memberIndex ) {
		this.Parent			= parent;
		this.MemberIndex	= memberIndex;
	}
}
