/*
 * Holds gift records, finds one by id and drops every gift whose is_received flag is non-zero.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class GiftTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_gift>
{
	public GiftTable( List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> data ) : base( data )
	{
	}

	public GiftTable() : base()
	{
		dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
	}

	public override long FindLastId()
	{
		long lastId = 0;
		foreach( UserDataTbResultProtocol.USER_DATA_RECORD_gift item in dataList )
		{
			if ( item.id > lastId )
			{
				lastId = item.id;
			}
		}

		return ( LastId > lastId ) ? LastId : lastId;
	}

	public UserDataTbResultProtocol.USER_DATA_RECORD_gift GetById( long id )
	{
		foreach( UserDataTbResultProtocol.USER_DATA_RECORD_gift item in dataList )
		{
			if ( item.id == id )
			{
				return item;
			}
		}
		// Null, not an exception, signals a missing id.
		return null;
	}

	public void DeleteReceived()
	{
		int count = dataList.Count;
		// Walking from the end means RemoveAt only shifts entries already checked; for flags 1, 1,
		// 0 indices 1 then 0 are removed and index 2 remains.
		for ( int i = count - 1; i >= 0; i-- )
		{
			if ( dataList[ i ].is_received != 0 )
			{
				dataList.RemoveAt( i );
			}
		}
	}
}
