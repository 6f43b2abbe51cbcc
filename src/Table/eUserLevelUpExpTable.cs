using static MasterConstTbResultProtocol;

namespace Table {
/// <summary>
/// Keeps user level ids in a static MASTER_ConstUserLevelUpExpTable_a object, set either from
/// Create(_table) or by Create(). The Create() defaults make each LEVELn equal n, from 0 to 15.
/// There is no NULL entry, so LEVEL0 takes value 0. Properties forward to table and throw
/// NullReferenceException while it is null.
/// </summary>
public static class eUserLevelUpExpTable {
	static	public	MASTER_ConstUserLevelUpExpTable_a	table	= null	;

	static	public	void			Create( MASTER_ConstUserLevelUpExpTable_a _table ) { table = _table; }
	static	public	bool			IsNull				{ get { return null == table;		} }

	/// <summary>
	/// Overwrites any previously supplied table, so the supplied values are lost if this runs after
	/// Create(_table).
	/// </summary>
	static public void Create () {
		table							= new MASTER_ConstUserLevelUpExpTable_a()		;
		table . LEVEL0						= 0		;
		table . LEVEL1						= 1		;
		table . LEVEL2						= 2		;
		table . LEVEL3						= 3		;
		table . LEVEL4						= 4		;
		table . LEVEL5						= 5		;
		table . LEVEL6						= 6		;
		table . LEVEL7						= 7		;
		table . LEVEL8						= 8		;
		table . LEVEL9						= 9		;
		table . LEVEL10						= 10		;
		table . LEVEL11						= 11		;
		table . LEVEL12						= 12		;
		table . LEVEL13						= 13		;
		table . LEVEL14						= 14		;
		table . LEVEL15						= 15		;
		// MAX = 16 is one past LEVEL15 and equals the number of default levels, so a loop from
		// LEVEL0 while below MAX visits all sixteen.
		table . MAX							= 16		;
	}

	static	public		int			LEVEL0				{ get { return table.LEVEL0				; } }
	static	public		int			LEVEL1				{ get { return table.LEVEL1				; } }
	static	public		int			LEVEL2				{ get { return table.LEVEL2				; } }
	static	public		int			LEVEL3				{ get { return table.LEVEL3				; } }
	static	public		int			LEVEL4				{ get { return table.LEVEL4				; } }
	static	public		int			LEVEL5				{ get { return table.LEVEL5				; } }
	static	public		int			LEVEL6				{ get { return table.LEVEL6				; } }
	static	public		int			LEVEL7				{ get { return table.LEVEL7				; } }
	static	public		int			LEVEL8				{ get { return table.LEVEL8				; } }
	static	public		int			LEVEL9				{ get { return table.LEVEL9				; } }
	static	public		int			LEVEL10				{ get { return table.LEVEL10				; } }
	static	public		int			LEVEL11				{ get { return table.LEVEL11				; } }
	static	public		int			LEVEL12				{ get { return table.LEVEL12				; } }
	static	public		int			LEVEL13				{ get { return table.LEVEL13				; } }
	static	public		int			LEVEL14				{ get { return table.LEVEL14				; } }
	static	public		int			LEVEL15				{ get { return table.LEVEL15				; } }
	static	public		int			MAX				{ get { return table.MAX				; } }
};

}
