//----------------------------------------------
// Table Classes : eSoundSETable_PlayType
//----------------------------------------------

namespace Table
{
/// <summary>
/// How a sound effect row plays (MvTable_SoundSETable m_playType). An INTRO row is followed by
/// its main row, which bsSoundSEController plays next; a LOOP row repeats until stopped.
/// </summary>
public static class eSoundSETable_PlayType
{
public static MasterConstTbResultProtocol.MASTER_ConstSoundSETable_PlayType table = null;
public static void Create(MasterConstTbResultProtocol.MASTER_ConstSoundSETable_PlayType _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
/// <summary>
/// Defaults: NULL (0) plays once, INTRO is 1, LOOP is 2 and MAX (3) is one past the last type.
/// </summary>
public static void Create()
{
	table = new MasterConstTbResultProtocol.MASTER_ConstSoundSETable_PlayType();
	table.NULL = 0;
	table.INTRO = 1;
	table.LOOP = 2;
	table.MAX = 3;
}
public static int NULL {get{return table.NULL;}}
public static int INTRO {get{return table.INTRO;}}
public static int LOOP {get{return table.LOOP;}}
public static int MAX {get{return table.MAX;}}
}
}
