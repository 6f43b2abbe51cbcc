/*
 * Downloads one asset bundle from DownloadServerPath plus the name and hash, retrying on error. It
 * writes the bytes to DownloadLocalPath under the same name-dot-hash file name, then updates the
 * parent's UrlInfo counters and leaves ActiveDownload. Init must run before Start, because Start
 * registers with Parent and starts the Download coroutine.
 */
using System;
using System.IO;
using System.Collections;

using UnityEngine;

public class gdAssetBundleDownloader : MonoBehaviour
{

	public gdAssetBundleHolder	Parent		{ get; set; }
	public string				AbName		{ get; set; }
	public string				Hash		{ get; set; }
	public int					Size		{ get; set; }
	public int					LoadedSize	{
		get
		{
			// This is an estimate from the WWW progress fraction. For example, progress 0.25 with
			// Size 4000 gives 1000.
			return (www == null) ? 0 : (int)( www.progress * Size );	
		}
	}
	public int					FileSize	{
		get
		{
			return Size;	
		}
	}
	public int					RetryCount	{ get; set; }
	public string				State		{ get; set; }
	
	public OnDownloaded			CallbackDown;
	public OnFail				CallbackFail;
	
	private WWW www = null;
	
	private const int	WRITE_BUFFER_SIZE	= 131072;
	private const int	RETRY_MAX	= 5;
	
	void Start()
	{
		Parent.ActiveDownload.Add( this );
		StartCoroutine( Download() );
	}
	
	void Update ()
	{
	}
	
	void OnDestroy()
	{
	}
	
	public void OnGUI()
	{
	}

    /// <summary>
    /// Shared by every downloader. It is true while one of them writes its file.
    /// </summary>
    public static bool locked = false;

	public void Init( gdAssetBundleHolder parent, string name, string hash, int size, OnDownloaded ond, OnFail onf )
	{
		Parent		= parent;
		AbName		= name;
		Hash		= hash;
		Size		= size;
		CallbackDown = ond;
		CallbackFail = onf;
		
		gameObject.name	= name;
		State = "Init";
	}
	
	public void Cancel()
	{
		Destroy( gameObject );
	}
	
	public IEnumerator Download()
	{
		string url = gdAssetBundleHolder.DownloadServerPath + AbName;
		// Each failed attempt increments RetryCount. After more than RETRY_MAX failures, CbFail
		// decides the outcome: true stops this download, and false resets the count and keeps
		// retrying.
		while( true )
		{
			www = new WWW( string.Format( "{0}.{1}", url, Hash ) );
			State = "DownlioadStart";
			yield return www;
			if( www.error == null )
				break;
			
			Debug.Log( "Download Fail " + url + ", " + www.error + "\n" );
			RetryCount ++;
			if( RetryCount > RETRY_MAX ) {
				if( CbFail() ) {
					Destroy( this ); yield break;
				} else {
					RetryCount = 0;
				}
			}
		}
		State = "Downlioaded";
		yield return null;


        if (locked)
        {
            yield return null;
        }

        locked = true;

        // The bytes are copied to the file in 131072-byte chunks until Read returns 0.
        MemoryStream	wwwst		= new MemoryStream( www.bytes );
		if( AbName.IndexOf( ".rw", 0 ) > -1 )
		{
			string file_name	= gdAssetBundleHolder.DownloadLocalPath + AbName + "." + Hash;
			using( FileStream fs = new FileStream( file_name, FileMode.Create ) )
			{
				byte[]		buffer		= new byte[ WRITE_BUFFER_SIZE ];
				while( true )
				{
					int	readsize = wwwst.Read( buffer, 0, buffer.Length );
					if( readsize == 0 ) break;
					fs.Write( buffer, 0, readsize );
				}
			}
		}
		else {
			string file_name	= gdAssetBundleHolder.DownloadLocalPath + AbName + "." + Hash;
			using( FileStream fs = new FileStream( file_name, FileMode.Create ) )
			{
				byte[]		buffer		= new byte[ WRITE_BUFFER_SIZE ];
				while( true )
				{
					int	readsize = wwwst.Read( buffer, 0, buffer.Length );
					if( readsize == 0 ) break;
					fs.Write( buffer, 0, readsize );
				}
			}
		}

        locked = false;

		wwwst.Close();
		www.Dispose();
		// Progress is credited with the expected Size, not the number of bytes actually received.
		Parent.UrlInfo.sizeNow += FileSize;
		Parent.UrlInfo.countNow ++;
		Parent.ActiveDownload.Remove( this );
		DestroyObject( gameObject );

		Parent.DecWait();
		
		www.Dispose();
		www = null;
	}
	
	/// <summary>
	/// With no callback set, this returns true, which makes Download give up.
	/// </summary>
	public bool CbFail()
	{
		if( CallbackFail != null )
		{
			return CallbackFail( gameObject, AbName );
		}
		return true;
	}
	public void CbDownloaded()
	{
		if( CallbackDown != null )
		{
			CallbackDown( gameObject, AbName );
		}
	}
	
	/// <summary>
	/// Both callbacks receive this downloader's GameObject and the bundle name.
	/// </summary>
	public delegate bool OnDownloaded( GameObject go, string name );
	public delegate bool OnFail( GameObject go, string name );
	
}
