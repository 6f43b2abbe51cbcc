/*
 * Wraps a sequence table row so its target, point type and length can be changed: the constructor
 * copies those three values into private fields, and the overriding properties read and write
 * those fields.
 */
using Table;
using UnityEngine;

public class SequenceParamExInput : Table.MvTable_SequenceTable.Param
{
	public SequenceParamExInput(Table.MvTable_SequenceTable.Param param) : base(param)
	{
		_target = param.m_target;
		_pointType = param.m_pointType;
		_length = param.m_length;
	}

	private int _target;
	public override int m_target { get { return _target; } set { _target = value; } }
	private int _pointType;
	public override int m_pointType { get { return _pointType; } set { _pointType = value; } }
	private int _length;
	public override int m_length { get { return _length; } set { _length = value; } }
}
