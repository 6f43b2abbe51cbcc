/*
 * Holds tutorial command ids in a shared static MASTER_ConstTutorialSequenceTable_CommandType
 * object. Values come either from an object passed to Create(_table), which replaces the current
 * one, or from Create(), which fills fixed defaults 0 to 21. The properties below read the
 * matching field of table, so they reflect whichever Create ran last. Reading any property while
 * table is null throws NullReferenceException, which callers can avoid by checking IsNull.
 */
using static MasterConstTbResultProtocol;

namespace Table {
public static class eTutorialSequenceTable_CommandType {
	/// <summary>
	/// Shared by every caller in the process. Because it is public, code outside this class can
	/// also swap it or set it to null.
	/// </summary>
	static	public	MASTER_ConstTutorialSequenceTable_CommandType	table	= null	;

	/// <summary>
	/// Keeps the reference it is given, so later changes to that object show through the
	/// properties. Passing null leaves the class unset again.
	/// </summary>
	static	public	void			Create( MASTER_ConstTutorialSequenceTable_CommandType _table ) { table = _table; }
	static	public	bool			IsNull				{ get { return null == table;		} }

	static public void Create () {
		table							= new MASTER_ConstTutorialSequenceTable_CommandType()		;
		table . NULL						= 0		;
		table . COMMAND_TEXT					= 1		;
		table . COMMAND_EXPLAIN					= 2		;
		table . COMMAND_INPUT_NAME					= 3		;
		table . COMMAND_SELECT_MODE					= 4		;
		table . COMMAND_TOWN					= 5		;
		table . COMMAND_DUNGEON					= 6		;
		table . COMMAND_DIALOG					= 7		;
		table . COMMAND_SS_DIALOG					= 8		;
		table . COMMAND_GUIDE_DIALOG					= 9		;
		table . COMMAND_GUIDE_END					= 10		;
		table . COMMAND_FINGER_GUIDE					= 11		;
		table . COMMAND_FINGER_GUIDE_HIGH					= 12		;
		table . COMMAND_ARROW					= 13		;
		table . COMMAND_ARROW_END					= 14		;
		table . COMMAND_WAIT					= 15		;
		table . COMMAND_FLAG					= 16		;
		table . COMMAND_FLAGSAVE					= 17		;
		table . COMMAND_FLAGCHECK					= 18		;
		table . COMMAND_FLAGEND					= 19		;
		table . COMMAND_START					= 20		;
		table . COMMAND_END					= 21		;
		// MAX is one past COMMAND_END = 21, so with the defaults it equals the number of ids
		// counting NULL: 22.
		table . MAX							= 22		;
	}

	/// <summary>
	/// Each getter returns the live field value, so these cannot be used where a compile-time
	/// constant is needed, such as a switch case label.
	/// </summary>
	static	public		int			NULL				{ get { return table.NULL				; } }
	static	public		int			COMMAND_TEXT				{ get { return table.COMMAND_TEXT				; } }
	static	public		int			COMMAND_EXPLAIN				{ get { return table.COMMAND_EXPLAIN				; } }
	static	public		int			COMMAND_INPUT_NAME				{ get { return table.COMMAND_INPUT_NAME				; } }
	static	public		int			COMMAND_SELECT_MODE				{ get { return table.COMMAND_SELECT_MODE				; } }
	static	public		int			COMMAND_TOWN				{ get { return table.COMMAND_TOWN				; } }
	static	public		int			COMMAND_DUNGEON				{ get { return table.COMMAND_DUNGEON				; } }
	static	public		int			COMMAND_DIALOG				{ get { return table.COMMAND_DIALOG				; } }
	static	public		int			COMMAND_SS_DIALOG				{ get { return table.COMMAND_SS_DIALOG				; } }
	static	public		int			COMMAND_GUIDE_DIALOG				{ get { return table.COMMAND_GUIDE_DIALOG				; } }
	static	public		int			COMMAND_GUIDE_END				{ get { return table.COMMAND_GUIDE_END				; } }
	static	public		int			COMMAND_FINGER_GUIDE				{ get { return table.COMMAND_FINGER_GUIDE				; } }
	static	public		int			COMMAND_FINGER_GUIDE_HIGH				{ get { return table.COMMAND_FINGER_GUIDE_HIGH				; } }
	static	public		int			COMMAND_ARROW				{ get { return table.COMMAND_ARROW				; } }
	static	public		int			COMMAND_ARROW_END				{ get { return table.COMMAND_ARROW_END				; } }
	static	public		int			COMMAND_WAIT				{ get { return table.COMMAND_WAIT				; } }
	static	public		int			COMMAND_FLAG				{ get { return table.COMMAND_FLAG				; } }
	static	public		int			COMMAND_FLAGSAVE				{ get { return table.COMMAND_FLAGSAVE				; } }
	static	public		int			COMMAND_FLAGCHECK				{ get { return table.COMMAND_FLAGCHECK				; } }
	static	public		int			COMMAND_FLAGEND				{ get { return table.COMMAND_FLAGEND				; } }
	static	public		int			COMMAND_START				{ get { return table.COMMAND_START				; } }
	static	public		int			COMMAND_END				{ get { return table.COMMAND_END				; } }
	static	public		int			MAX				{ get { return table.MAX				; } }
};

}
