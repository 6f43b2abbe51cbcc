using static MasterConstTbResultProtocol;

namespace Table {
/// <summary>
/// Keeps tutorial ids in a static MASTER_ConstTutorialTable_a object that either comes from
/// Create(_table) or is built by Create() with defaults 0 to 24. The properties forward to that
/// object's fields, so values follow whichever Create ran last. Reading any of them while table is
/// null throws NullReferenceException. MvTable_TutorialTable.Item uses MAX as its row-index bound.
/// </summary>
public static class eTutorialTable {
	/// <summary>
	/// Public static state shared process-wide. IsNull reports whether it currently holds no
	/// object.
	/// </summary>
	static	public	MASTER_ConstTutorialTable_a	table	= null	;

	/// <summary>
	/// Stores the given reference itself, so later edits to that object show through every
	/// property.
	/// </summary>
	static	public	void			Create( MASTER_ConstTutorialTable_a _table ) { table = _table; }
	static	public	bool			IsNull				{ get { return null == table;		} }

	/// <summary>
	/// Replaces any table set earlier with a new object, so calling it after Create(_table)
	/// discards the supplied values.
	/// </summary>
	static public void Create () {
		table							= new MASTER_ConstTutorialTable_a()		;
		table . NULL						= 0		;
		table . OPTION_01					= 1		;
		table . OPTION_02					= 2		;
		table . OPTION_03					= 3		;
		table . OPTION_04					= 4		;
		table . OPTION_05					= 5		;
		table . OPTION_06					= 6		;
		table . OPTION_07					= 7		;
		table . OPTION_08					= 8		;
		table . QUIT							= 9		;
		table . ACCPET						= 10		;
		table . SYS_RESERVE02				= 11		;
		table . SYS_RESERVE03				= 12		;
		table . NAME_ENTRY					= 13		;
		table . DESC_RESULT					= 14		;
		table . DESC_CITY_DUNGEON					= 15		;
		table . DESC_REWORD_GET					= 16		;
		table . DESC_SCOUT					= 17		;
		table . DESC_SCOUT_SS					= 18		;
		table . DESC_PARTY					= 19		;
		table . DESC_ITEM					= 20		;
		table . DESC_TRAINING					= 21		;
		table . DESC_TREATMENT					= 22		;
		table . DESC_FELLOWS					= 23		;
		table . DESC_DUN2END					= 24		;
		// MAX is one past DESC_DUN2END = 24. With these defaults, MvTable_TutorialTable.Item logs
		// an error for any index of 25 or more.
		table . MAX							= 25		;
	}

	/// <summary>
	/// These are getters, not constants: each call reads table again, so they cannot serve as
	/// switch case labels.
	/// </summary>
	static	public		int			NULL				{ get { return table.NULL				; } }
	static	public		int			OPTION_01				{ get { return table.OPTION_01				; } }
	static	public		int			OPTION_02				{ get { return table.OPTION_02				; } }
	static	public		int			OPTION_03				{ get { return table.OPTION_03				; } }
	static	public		int			OPTION_04				{ get { return table.OPTION_04				; } }
	static	public		int			OPTION_05				{ get { return table.OPTION_05				; } }
	static	public		int			OPTION_06				{ get { return table.OPTION_06				; } }
	static	public		int			OPTION_07				{ get { return table.OPTION_07				; } }
	static	public		int			OPTION_08				{ get { return table.OPTION_08				; } }
	static	public		int			QUIT					{ get { return table.QUIT					; } }
	static	public		int			ACCPET				{ get { return table.ACCPET				; } }
	static	public		int			SYS_RESERVE02			{ get { return table.SYS_RESERVE02			; } }
	static	public		int			SYS_RESERVE03			{ get { return table.SYS_RESERVE03			; } }
	static	public		int			NAME_ENTRY				{ get { return table.NAME_ENTRY				; } }
	static	public		int			DESC_RESULT				{ get { return table.DESC_RESULT				; } }
	static	public		int			DESC_CITY_DUNGEON				{ get { return table.DESC_CITY_DUNGEON				; } }
	static	public		int			DESC_REWORD_GET				{ get { return table.DESC_REWORD_GET				; } }
	static	public		int			DESC_SCOUT				{ get { return table.DESC_SCOUT				; } }
	static	public		int			DESC_SCOUT_SS				{ get { return table.DESC_SCOUT_SS				; } }
	static	public		int			DESC_PARTY				{ get { return table.DESC_PARTY				; } }
	static	public		int			DESC_ITEM				{ get { return table.DESC_ITEM				; } }
	static	public		int			DESC_TRAINING				{ get { return table.DESC_TRAINING				; } }
	static	public		int			DESC_TREATMENT				{ get { return table.DESC_TREATMENT				; } }
	static	public		int			DESC_FELLOWS				{ get { return table.DESC_FELLOWS				; } }
	static	public		int			DESC_DUN2END				{ get { return table.DESC_DUN2END				; } }
	static	public		int			MAX				{ get { return table.MAX				; } }
};

}
