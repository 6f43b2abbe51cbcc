/*
 * Holds only NULL and MAX for weapons in a static MASTER_ConstWeaponTable_a set by Create(_table)
 * or Create(). Both properties throw NullReferenceException while table is null.
 */
using static MasterConstTbResultProtocol;

namespace Table {
public static class eWeaponTable {
	static	public	MASTER_ConstWeaponTable_a	table	= null	;

	static	public	void			Create( MASTER_ConstWeaponTable_a _table ) { table = _table; }
	static	public	bool			IsNull				{ get { return null == table;		} }

	static public void Create () {
		table							= new MASTER_ConstWeaponTable_a()		;
		table . NULL						= 0		;
		table . MAX							= 1066		;
	}

	static	public		int			NULL				{ get { return table.NULL				; } }
	static	public		int			MAX				{ get { return table.MAX				; } }
};

}
