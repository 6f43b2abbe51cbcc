/*
 * Saves and loads JSON files under Unity's persistent data folder. User data goes through
 * EncryptString, master and master-const data through EncryptXor, and table update dates are
 * written as plain JSON. The save methods create the target directory first, and the load methods
 * return false when the file is missing. Master-const text is parsed by SetData as a chunk header
 * line followed by record_num table lines.
 */
using UnityEngine;
using System.IO;
using System.Security.Cryptography;
using UserDataTbResultProtocol;



public static class bsSaveLoad
{
	// operation
	public static string GetRootDirectory()
	{
		// Every path built here starts from Application.persistentDataPath, which stays the same
		// across runs on one device.
		return Application.persistentDataPath;
	}

	public static string GetMasterDirectory()
	{
		return GetRootDirectory() + "/master";
	}

	public static bool Save< T >( T data , string path ) where T : class
	{
		string json = bsJsonMapper.ToJson( data );
		// A failed serialization returns false and writes nothing.
		if( json == null )
		{
			return false;
		}
		// User data uses both GetDeviceId and GetPassword; master data below uses only GetDeviceId with the Xor variants, so
		// a file must be read back with the matching pair.
		json = bsPse.EncryptString( json , gdUserData.GetDeviceId() , gdUserData.GetPassword() );
		string directory = Path.GetDirectoryName( path );
		// Creating the directory first keeps File.WriteAllText from throwing
		// DirectoryNotFoundException on a first save.
		if( !Directory.Exists( directory ) )
		{
			Debug.Log( "CreateDirectory :" + directory );
			Directory.CreateDirectory( directory );
		}
		// Any existing file at path is overwritten.
		File.WriteAllText( path , json );
		Debug.Log( "Save : " + path );
		return true;
	}

	public static bool Save_master( MasterTbResultProtocol data , string path ,bool is_third )
	{
		string json = bsJsonMapper.ToJsonMaster( data ,is_third);
		// The mapper is reset right after serializing, before the null check, so it is reset even
		// when serialization fails.
		bsJsonMapper.ToJsonMasterReset();
		if( json == null )
		{
			return false;
		}
		json = bsPse.EncryptXor( json , gdUserData.GetDeviceId() );
		string directory = Path.GetDirectoryName( path );
		if( !Directory.Exists( directory ) )
		{
			Debug.Log( "CreateDirectory :" + directory );
			Directory.CreateDirectory( directory );
		}
		File.WriteAllText( path , json );
		Debug.Log( "Save :" + path );
		return true;
	}

	public static bool Save_master_const( MasterConstTbResultProtocol data , string path  )
	{
		string json = bsJsonMapper.ToJsonMasterConst( data );
		bsJsonMapper.ToJsonMasterReset();
		if( json == null )
		{
			return false;
		}
		json = bsPse.EncryptXor( json , gdUserData.GetDeviceId() );
		string directory = Path.GetDirectoryName( path );
		if( !Directory.Exists( directory ) )
		{
			Debug.Log( "CreateDirectory :" + directory );
			Directory.CreateDirectory( directory );
		}
		File.WriteAllText( path , json );
		Debug.Log( "Save :" + path );
		return true;
	}
	
	/// <summary>
	/// On every failure data is set to null and false returned, so callers can test either one.
	/// </summary>
	public static bool Load< T >( out T data , string path ) where T : class
	{
		if( !File.Exists( path ) )
		{
			Debug.LogError( "Load failed. File not exist at path :" + path );
			data = null;
			return false;
		}
		string json = File.ReadAllText( path );
		if( json == null )
		{
			Debug.LogError( "Load ReadAllText failed at path :" + path );
			data = null;
			return false;
		}
		// Any exception from DecryptString is caught and reported as a failed load instead of
		// propagating.
		try
		{
			json = bsPse.DecryptString( json , gdUserData.GetDeviceId() , gdUserData.GetPassword() );
		}
		catch
		{
			data = null;
			json = null;
			Debug.Log( "Load  bsPse.DecryptString failed at path :" + path );
			return false;
		}
		// A parse exception is turned into a false return as well.
		try
		{
			data = bsJsonMapper.ToObject<T>( json );
		}
		catch
		{
			Debug.Log( "Load bsJsonMapper.ToObject failed at path :" + path );
			data = null;
			return false;
		}
		Debug.Log( "Load success at path :" + path );
		return true;
	}

	/// @brief マスターテーブルのロード。
	/// @return ロードに成功したらtrueを返します。
	public static bool Load_master( ref MasterTbResultProtocol._BODY data , string path, bool is_third )
	{
		// ファイル無いなら、呼び出し側でエラーハンドリングとリクエスト処理してほしい
		if(!File.Exists( path ) )
		{
			Debug.LogError( "Load failed. file not exist. :" + path );
			return false;
		}

		// Unlike Load, exceptions from DecryptXor or ToObjectMaster are not caught here and reach
		// the caller.
		string json = File.ReadAllText( path );

		// できないことはないので、キャッチ。
		if( json == null )
		{
			Debug.LogError( "Load ReadAllText failed. :" + path );
			return false;
		}

		json = bsPse.DecryptXor(json , gdUserData.GetDeviceId() );

		// data is replaced only on this path; when the file is missing the caller's value stays as
		// it was.
		data = bsJsonMapper.ToObjectMaster<MasterTbResultProtocol._BODY>(json);

		Debug.Log("bsSaveLoad.Load_master: " + path );

		return true;
	}

	public static bool Load_master_const( ref MasterConstTbResultProtocol data , string path  )
	{
		if(!File.Exists( path ) )
		{
			Debug.LogError( "Load failed. file not exist. :" + path );
			return false;
		}
		
		string json = File.ReadAllText( path );
		
		if( json == null )
		{
			Debug.LogError( "Load ReadAllText failed. :" + path );
			return false;
		}

		json = bsPse.DecryptXor(json , gdUserData.GetDeviceId() );

		// The decrypted text is read through a StringReader so SetData can consume it line by
		// line.
		SetData( ref data , new StringReader(json) );

		Debug.Log( "Load :" + path );
		return true;
	}

	public static void SetData( ref MasterConstTbResultProtocol data , TextReader textReader )
	{
		while( textReader.Peek() >= 0 )
		{
			int kind = 0;
			int record_num = 0; 
			string tb_name = string.Empty;
			string json = textReader.ReadLine();
			// Each header line is a CHUNK_DATA JSON object; a header with record_num 2 makes the
			// next two lines rows of that kind.
			MasterConstTbResultProtocol.CHUNK_DATA chunk_data = bsJsonMapper.ToObject<MasterConstTbResultProtocol.CHUNK_DATA>( json );
			kind = chunk_data.kind;
			record_num = chunk_data.record_num;
			tb_name = chunk_data.tb_name;
			
			data.AddChunkData( chunk_data );
			
			// With record_num zero or below, the next line is read as the next header.
			if( record_num > 0 )
			{
				for(int i = 0 ; i < record_num ; ++i)
				{
					string tb = textReader.ReadLine();
					data.SetTb( kind , tb );
				}
			}
		}
	}

	/// <summary>
	/// A missing file only logs a warning and returns false.
	/// </summary>
	public static bool Delete( string path ) 
	{
		if( !File.Exists( path ) )
		{
			Debug.LogWarning( "Delete failed. file not exist. :" + path );
			return false;
		}
		File.Delete( path );
		Debug.Log( "Delete :" + path );
		return true;
	}

	/// <summary>
	/// Writes plain, unencrypted JSON and does not create the directory, so the parent folder must
	/// already exist.
	/// </summary>
	public static bool SaveTableUpdateDate<T>(bool isConst, T data , string path) 
	{
		string json = string.Empty;
		json = bsJsonMapper.ToJson( data );
		File.WriteAllText( path , json );
		Debug.Log( "SaveTableUpdateDate :" + path );
		return true;
	}

	/// <summary>
	/// Reads plain JSON with no decryption; a missing file leaves data unchanged.
	/// </summary>
	public static bool LoadTableUpdateDate<T>(bool isConst, ref T data , string path) 
	{
		if( !File.Exists( path ) )
		{
			Debug.LogWarning( "TableUpdateDate Delete failed. file not exist. :" + path );
			return false;
		}
		
		string json = File.ReadAllText( path );
		data = bsJsonMapper.ToObject<T>( json );
		
		Debug.Log( "LoadTableUpdateDate :" + path );
		return true;
	}

}
