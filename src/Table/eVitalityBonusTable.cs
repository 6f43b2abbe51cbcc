using static MasterConstTbResultProtocol;

namespace Table {
/// <summary>
/// Holds vitality bonus ids in a static MASTER_ConstVitalityBonusTable_a object that Create(_table)
/// supplies or Create() fills with VITALITYBONUSTABLE_000 to _007 as 0 to 7. There is no NULL
/// entry, so 0 is a real id. Every property forwards to table and throws NullReferenceException
/// while it is null.
/// </summary>
public static class eVitalityBonusTable {
	static	public	MASTER_ConstVitalityBonusTable_a	table	= null	;

	static	public	void			Create( MASTER_ConstVitalityBonusTable_a _table ) { table = _table; }
	static	public	bool			IsNull				{ get { return null == table;		} }

	static public void Create () {
		table							= new MASTER_ConstVitalityBonusTable_a()		;
		table . VITALITYBONUSTABLE_000						= 0		;
		table . VITALITYBONUSTABLE_001						= 1		;
		table . VITALITYBONUSTABLE_002						= 2		;
		table . VITALITYBONUSTABLE_003						= 3		;
		table . VITALITYBONUSTABLE_004						= 4		;
		table . VITALITYBONUSTABLE_005						= 5		;
		table . VITALITYBONUSTABLE_006						= 6		;
		table . VITALITYBONUSTABLE_007						= 7		;
		// MAX = 8 counts the eight default ids, one past VITALITYBONUSTABLE_007 = 7. A supplied
		// table may carry other values.
		table . MAX							= 8		;
	}

	/// <summary>
	/// Read live from table on each access, so the numeric suffix matches the value only under the
	/// defaults.
	/// </summary>
	static	public		int			VITALITYBONUSTABLE_000				{ get { return table.VITALITYBONUSTABLE_000				; } }
	static	public		int			VITALITYBONUSTABLE_001				{ get { return table.VITALITYBONUSTABLE_001				; } }
	static	public		int			VITALITYBONUSTABLE_002				{ get { return table.VITALITYBONUSTABLE_002				; } }
	static	public		int			VITALITYBONUSTABLE_003				{ get { return table.VITALITYBONUSTABLE_003				; } }
	static	public		int			VITALITYBONUSTABLE_004				{ get { return table.VITALITYBONUSTABLE_004				; } }
	static	public		int			VITALITYBONUSTABLE_005				{ get { return table.VITALITYBONUSTABLE_005				; } }
	static	public		int			VITALITYBONUSTABLE_006				{ get { return table.VITALITYBONUSTABLE_006				; } }
	static	public		int			VITALITYBONUSTABLE_007				{ get { return table.VITALITYBONUSTABLE_007				; } }
	static	public		int			MAX				{ get { return table.MAX				; } }
};

}
