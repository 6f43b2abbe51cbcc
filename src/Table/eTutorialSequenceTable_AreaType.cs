/*
 * Holds tutorial area ids in a shared static object rather than as C# constants. Create(_table)
 * adopts a supplied MASTER_ConstTutorialSequenceTable_AreaType, replacing any current one, while
 * Create() builds one with fixed defaults. Every property reads through table, so one of the two
 * must run first.
 */
using static MasterConstTbResultProtocol;

namespace Table {
public static class eTutorialSequenceTable_AreaType {
	/// <summary>
	/// Public and static, so any caller can replace or clear it. IsNull reports whether it
	/// currently holds no object.
	/// </summary>
	static	public	MASTER_ConstTutorialSequenceTable_AreaType	table	= null	;

	static	public	void			Create( MASTER_ConstTutorialSequenceTable_AreaType _table ) { table = _table; }
	static	public	bool			IsNull				{ get { return null == table;		} }

	static public void Create () {
		table							= new MASTER_ConstTutorialSequenceTable_AreaType()		;
		table . NULL						= 0		;
		table . AREA_MAIN_DUNGEON					= 1		;
		table . AREA_DUNGEON_INTRO					= 2		;
		table . AREA_HOME_INFO					= 3		;
		table . AREA_MAIN_ITEM					= 4		;
		table . AREA_MAIN_PARTY					= 5		;
		table . AREA_MAIN_SCOUT					= 6		;
		table . AREA_STATUS_CLOSE					= 7		;
		table . AREA_SCOUT_GOOD					= 8		;
		table . AREA_SCOUT_EXEC					= 9		;
		table . AREA_PARTY					= 10		;
		table . AREA_LC_ICON					= 11		;
		// MAX is one past the largest default, AREA_LC_ICON = 11, so the defaults span 0 to 11
		// with NULL at 0.
		table . MAX							= 12		;
	}

	/// <summary>
	/// These are properties, not constants, so they cannot appear as switch case labels, and they
	/// throw NullReferenceException while table is null.
	/// </summary>
	static	public		int			NULL				{ get { return table.NULL				; } }
	static	public		int			AREA_MAIN_DUNGEON				{ get { return table.AREA_MAIN_DUNGEON				; } }
	static	public		int			AREA_DUNGEON_INTRO				{ get { return table.AREA_DUNGEON_INTRO				; } }
	static	public		int			AREA_HOME_INFO				{ get { return table.AREA_HOME_INFO				; } }
	static	public		int			AREA_MAIN_ITEM				{ get { return table.AREA_MAIN_ITEM				; } }
	static	public		int			AREA_MAIN_PARTY				{ get { return table.AREA_MAIN_PARTY				; } }
	static	public		int			AREA_MAIN_SCOUT				{ get { return table.AREA_MAIN_SCOUT				; } }
	static	public		int			AREA_STATUS_CLOSE				{ get { return table.AREA_STATUS_CLOSE				; } }
	static	public		int			AREA_SCOUT_GOOD				{ get { return table.AREA_SCOUT_GOOD				; } }
	static	public		int			AREA_SCOUT_EXEC				{ get { return table.AREA_SCOUT_EXEC				; } }
	static	public		int			AREA_PARTY				{ get { return table.AREA_PARTY				; } }
	static	public		int			AREA_LC_ICON				{ get { return table.AREA_LC_ICON				; } }
	static	public		int			MAX				{ get { return table.MAX				; } }
};

}
