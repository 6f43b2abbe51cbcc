namespace Table
{
	/// <summary>
	/// Gift type rows as the mail screen reads them.
	/// </summary>
	public class GiftTypeTable
	{
		/// <summary>
		/// One gift type row, taken from a row of MvTable_GiftTypeTable.
		/// </summary>
		public class Record
		{
			public int m_captionStrId;

			/// <summary>
			/// Lets MvTable_GiftTypeTable.Item be stored as a Record. A null row gives null.
			/// </summary>
			public static implicit operator Record( MvTable_GiftTypeTable.Param p )
			{
				if( null == p ) return null;
				return new Record{ m_captionStrId = p.m_captionStrId };
			}
		}
	}
}
