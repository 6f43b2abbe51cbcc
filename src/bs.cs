/*
 * Boots the app's manager singletons once, keeps this object alive across scene loads, updates
 * those managers each frame in a fixed order, and saves and loads the local user data. Saving
 * serializes LocalUserData with BinaryFormatter, encrypts the bytes and prefixes a 5-byte header
 * (FF 00 FF 00, then VERSION) before writing data.sav. Loading checks for that header to decide
 * whether to decrypt before deserializing, so a file without it is deserialized as it is. Encrypt
 * and Decrypt share one static algorithm object. GetKey rewrites its key and IV before each use,
 * so both sides derive the same values from the same password.
 */
using UnityEngine;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// 開始シーンです.
/// </summary>
public class bs : MonoBehaviour
{
	#region public 定数
	/// <summary>
	/// The V ersion.
	/// </summary>
	public const byte VERSION = 1;
	#endregion

	#region public メンバ変数
	/// <summary>
	/// The instance.
	/// </summary>
	public static bs Instance;
	#endregion


	#region private メンバ変数
	private bool isDownloading = false;

    /// <summary>
    /// SaveLocalUserData serializes this object. Awake fills it from the LocalUserData singleton,
    /// and LoadLocalUserData and DeleteLocalUserData push each replacement back into the singleton,
    /// so the field and the singleton stay the same object.
    /// </summary>
    LocalUserData localUserData;

	#endregion
	#region バックグラウンド変数
	/// <summary>
	/// シーン.
	/// </summary>
	public static readonly string
		sys = "_sys",	// システム.
		scn = "_scn",	// シーン管理.
		exe = "_exe",	// シーン個別動作.
		gui2D = "_gui2D",	// 2Dシーン管理.
		cam2D = "_cam2D",	// カメラ制御.
		fade = "_fade";	// フェード管理.

	/// <summary>
	/// アプリケーションインターフェースを取得する.
	/// </summary>
	public static bsApplication App = null;

	/// <summary>
	/// ビルド後にUrl Schemeインターフェースを取得する.
	/// </summary>
	public static bsUrlScheme UrlScheme = null;



	/// <summary>
	/// Holds the version byte from the header of the last file read. LoadLocalUserData resets it to
	/// 0 after reading, so it stays 0 for files without the encrypted header.
	/// </summary>
	public static byte saveVersion = 0;

	/// <summary>
	/// Encrypt and Decrypt both use this object, and GetKey overwrites its Key and IV each time.
	/// Each transform therefore relies on GetKey running just before it.
	/// </summary>
	static SymmetricAlgorithm _algorithm = new RijndaelManaged ();

	#endregion

	#region Unity標準メソッド

	/// <summary>
	/// 起動時の処理.
	/// </summary>
	private void Awake()
	{
		// Only the first bs to wake runs this block. All core CreateInstance calls come before any
		// Create call, so every core singleton exists before any of their Create methods run. The
		// gd holders are each created and initialized afterwards, once the core managers are
		// ready.
		if(Instance == null)
		{
			Instance = this;
			//　シーン変更許可.
			DontDestroyOnLoad (gameObject);
			// シーン管理クラスの作成.
			bsSingleton<bsSceneManager>.CreateInstance();
			// タスク管理クラスの作成.
			bsSingleton<bsTaskManager>.CreateInstance();
			// リソース管理クラスの作成.
			bsSingleton<bsResourceManager>.CreateInstance();
			// タッチ管理.
			bsSingleton<bsInputTouch>.CreateInstance();
			// サウンド管理クラスの作成.
			bsSingleton<bsSoundManager>.CreateInstance();
			// サーバ通信管理クラスの作成.
			bsSingleton<bsNetworkManager>.CreateInstance();
            // ローカルデータ管理クラスの作成.
            bsSingleton<LocalUserData>.CreateInstance();

            localUserData = bsSingleton<LocalUserData>.Instance;


			// シーン管理クラスの作成.
			bsSingleton<bsSceneManager>.Instance.Create();
			// タスク管理クラスの作成.
			bsSingleton<bsTaskManager>.Instance.Create();
			// リソース管理クラスの作成.
			bsSingleton<bsResourceManager>.Instance.Create();
			// タッチ管理.
			bsSingleton<bsInputTouch>.Instance.Create();
			// サウンド管理クラスの作成.
			bsSingleton<bsSoundManager>.Instance.Create();
			// サーバ通信管理クラスの作成.
			bsSingleton<bsNetworkManager>.Instance.Create();
			// テーブル管理クラスの作成(タッチ管理の後: UI演出がタッチを登録する).
			bsSingleton<gdTableHolder>.CreateInstance();
			bsSingleton<gdTableHolder>.Instance.Create();
			// ユーザーデータ管理クラスの作成.
			bsSingleton<gdUserData>.CreateInstance();
			bsSingleton<gdUserData>.Instance.Create();
			// アセットバンドル管理クラスの作成.
			bsSingleton<gdAssetBundleHolder>.CreateInstance();
			bsSingleton<gdAssetBundleHolder>.Instance.Create();
		}
		
		// A second bs is destroyed, so only the first one keeps driving Update and saving on quit.
		// App and UrlScheme below are assigned only while null, so they keep the components of
		// whichever object set them first.
		if (Instance != this) {
			Destroy(gameObject);
		}

		if (App == null)
			App = gameObject.GetComponent<bsApplication>();
		if (UrlScheme == null)
			UrlScheme = gameObject.GetComponent<bsUrlScheme>();
	}

	/// <summary>
	/// 更新.
	/// </summary>
	private void Update()
	{
		// シーン管理クラスの更新.
		bsSingleton<bsSceneManager>.Instance.Update();
		// タスク管理クラスの更新.
		bsSingleton<bsTaskManager>.Instance.Update();
		// タッチ管理.
		bsSingleton<bsInputTouch>.Instance.Update();
		// サウンド管理クラスの更新.
		bsSingleton<bsSoundManager>.Instance.Update();
		// サーバ通信管理クラスの更新.
		bsSingleton<bsNetworkManager>.Instance.Update();
		// エフェクト管理クラスの更新.
		bsSingleton<bsEffectUiManager>.Instance.Update();
		// ユーザーデータ管理クラスの更新(ダンジョン開始コールバック).
		bsSingleton<gdUserData>.Instance.Update();
	}

    public void DownloadLocalUserData()
    {
        // The coroutine is started by its name as a string, so renaming DownloadCoroutine breaks
        // this call without a compile error.
        StartCoroutine("DownloadCoroutine");
    }

    private System.Collections.IEnumerator DownloadCoroutine()
    {
        yield return null;
    }

    #endregion



    #region Save
    void OnApplicationQuit()
    {
        // Saves whatever state is in memory at exit; any failure is only logged.
        SaveLocalUserData();
    }

    string GetSaveDataPath()
    {
        // Save, Load and Delete all use this one path: persistentDataPath/data.sav.
        return string.Format ("{0}/{1}", Application.persistentDataPath, "data.sav");
    }

    public void SaveLocalUserData()
    {
        Debug.LogWarning ("Saving LocalUserData...");

        try
        {
            // The data is serialized into memory first so the whole byte array can be encrypted in
            // one TransformFinalBlock call.
            var ms = new MemoryStream ();
			var bf = new BinaryFormatter ();
            bf.Serialize(ms, localUserData);

			// 保存前にデータを暗号化する.
			try
			{
				// Errors from encryption or the file write are logged here and not rethrown. Only
				// serialization errors reach the outer catch, and execution otherwise continues to
				// the success message.
				File.WriteAllBytes(GetSaveDataPath (), Encrypt (ms.ToArray ()));
			}
			catch(Exception e)
			{
				Debug.LogException (e);
			}

			ms.Close();

			Debug.LogWarning ("...Sucess!");
        }
        catch (System.Exception ex)
        {
			Debug.LogWarning ("...Fail! Error: " + ex.Message);
        }
    }

    public void DeleteLocalUserData()
    {
        Debug.LogWarning ("Deleting LocalUserData...");

        // LocalUserDataの削除.
        try
        {
            // File.Delete does not throw when the file is absent, so calling this before any save
            // still reaches the dungeon cleanup below.
            File.Delete (GetSaveDataPath ());
			Debug.LogWarning ("...Sucess!");

			// ダンジョン内データの削除.
			Debug.LogWarning ("Deleting dungeon data...");
			if( System.IO.File.Exists( dunTemporary.GetPath(0) ) )
			{
				System.IO.File.Delete( dunTemporary.GetPath(0) );
			}
			if( System.IO.File.Exists( dunTemporary.GetPath(1) ) )
			{
				System.IO.File.Delete( dunTemporary.GetPath(1) );
			}
			if( System.IO.Directory.Exists( bsSaveLoad.GetMasterDirectory() ) )
			{
				// Passing true deletes the directory together with everything under it.
				System.IO.Directory.Delete( bsSaveLoad.GetMasterDirectory(), true );
			}
            // If any earlier step throws, the remaining deletions and this cache clear are
            // skipped.
            bsSingleton<gdUserData>.Instance.Local.CacheClear();

			Debug.LogWarning ("...Sucess!");
        }
        catch (System.Exception ex)
        {
			Debug.LogWarning ("...Fail! Error: " + ex.Message);
        }
        
        // 自身のデータも削除
        localUserData = new LocalUserData();
        // This runs even when a deletion failed, so the in-memory data is always reset to a new
        // LocalUserData, and the field and the singleton point to the same object.
        bsSingleton<LocalUserData>.UpdateInstance(localUserData);
    }

    public void LoadLocalUserData()
    {
        Debug.LogWarning ("Loading LocalUserData...");

        try
        {
            // A missing or unreadable file throws here and is caught below, leaving localUserData
            // and the singleton unchanged.
            var bytes = File.ReadAllBytes (GetSaveDataPath ());

			// 新式形式で保存されているか判定して、暗号化されていたら復号化する.
			// ※暗号化されていたら、4バイトの識別子＋1バイトのバージョンを含む.
			bool isAES = false;
			saveVersion = 0;
			// The check needs at least 5 bytes: 4 marker bytes plus the version byte. For example,
			// a file starting FF 00 FF 00 01 sets isAES and saveVersion to 1, while any other
			// start leaves isAES false. Because && short-circuits, pos stops advancing at the
			// first byte that does not match.
			if(bytes.Length > 4)
			{
				int pos = 0;
				isAES = (byte)255 == bytes[pos++] && (byte)0 == bytes[pos++] && (byte)255 == bytes[pos++] && (byte)0 == bytes[pos++];

				if (isAES)
				{
					// バージョン情報を読む.
					saveVersion = bytes[pos++];
				}
			}

			// Decrypt receives the whole array, header included, and skips the 5 header bytes
			// itself.
			if (isAES)
				bytes = Decrypt (bytes);

			var ms = new MemoryStream(bytes);
			var bf = new BinaryFormatter();
            // Throws if the bytes do not deserialize, for example after decrypting with a
            // different key; the catch then leaves the current data in place.
            localUserData = (LocalUserData)bf.Deserialize(ms);

            // The new instance is installed before SyncRankPoints runs on it.
            bsSingleton<LocalUserData>.UpdateInstance(localUserData);
            bsSingleton<LocalUserData>.Instance.SyncRankPoints();


			ms.Close();

            Debug.LogWarning ("...Sucess!");
        }
        catch (System.Exception ex)
        {
            Debug.LogWarning ("...Fail! Error: " + ex.Message);
        }
    }

    void DebugCount()
    {
        // Logs the element count of each collection in the LocalUserData singleton, reading the
        // singleton rather than the localUserData field.
        Debug.Log("AchievementFlag: "                    +bsSingleton<LocalUserData>.Instance.AchievementFlag                  .Count);
        Debug.Log("AchieveTypeCounter: "                 +bsSingleton<LocalUserData>.Instance.AchieveTypeCounter               .Count);
        Debug.Log("BuffEffect: "                         +bsSingleton<LocalUserData>.Instance.BuffEffect                       .Count);
        Debug.Log("CharaEquip: "                         +bsSingleton<LocalUserData>.Instance.CharaEquip                       .Count);
        Debug.Log("CharaSpellSkillCount: "               +bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount             .Count);
        Debug.Log("CharaSpellSkillLerningFlag: "         +bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag       .Count);
        Debug.Log("Chara: "                              +bsSingleton<LocalUserData>.Instance.Chara                            .Count);
        Debug.Log("Dice: "                               +bsSingleton<LocalUserData>.Instance.Dice                             .Count);
        Debug.Log("DungeonChara: "                       +bsSingleton<LocalUserData>.Instance.DungeonChara                     .Count);
        Debug.Log("DungeonFlag: "                        +bsSingleton<LocalUserData>.Instance.DungeonFlag                      .Count);
        Debug.Log("DungeonItem: "                        +bsSingleton<LocalUserData>.Instance.DungeonItem                      .Count);
        Debug.Log("DungeonMap: "                         +bsSingleton<LocalUserData>.Instance.DungeonMap                       .Count);
        Debug.Log("DungeonNpcParty: "                    +bsSingleton<LocalUserData>.Instance.DungeonNpcParty                  .Count);
        Debug.Log("DungeonSuspendCharaEquip: "           +bsSingleton<LocalUserData>.Instance.DungeonSuspendCharaEquip        .Count);
        Debug.Log("DungeonSuspendCharaSpellSkillCount: " +bsSingleton<LocalUserData>.Instance.DungeonSuspendCharaSpellSkillCount.Count);
        Debug.Log("DungeonSuspendCharaState: "           +bsSingleton<LocalUserData>.Instance.DungeonSuspendCharaState        .Count);
        Debug.Log("DungeonSuspendChara: "                +bsSingleton<LocalUserData>.Instance.DungeonSuspendChara             .Count);
        Debug.Log("DungeonSuspendPartyState: "           +bsSingleton<LocalUserData>.Instance.DungeonSuspendPartyState        .Count);
        Debug.Log("Dungeon: "                            +bsSingleton<LocalUserData>.Instance.Dungeon                          .Count);
        Debug.Log("DungeonTreasure: "                    +bsSingleton<LocalUserData>.Instance.DungeonTreasure                  .Count);
        Debug.Log("GachaBonus: "                         +bsSingleton<LocalUserData>.Instance.GachaBonus                       .Count);
        Debug.Log("Gift: "                               +bsSingleton<LocalUserData>.Instance.Gift                             .Count);
        Debug.Log("Item: "                               +bsSingleton<LocalUserData>.Instance.Item                             .Count);
        Debug.Log("LoginBonus: "                         +bsSingleton<LocalUserData>.Instance.LoginBonus                       .Count);
        Debug.Log("PartyMember: "                        +bsSingleton<LocalUserData>.Instance.PartyMember                      .Count);
        Debug.Log("Party: "                              +bsSingleton<LocalUserData>.Instance.Party                            .Count);
        Debug.Log("TutorialFlag: "                       +bsSingleton<LocalUserData>.Instance.TutorialFlag                     .Count);
        Debug.Log("UserDungeon: "                        +bsSingleton<LocalUserData>.Instance.UserDungeon                      .Count);
        Debug.Log("UserMax: "                            +bsSingleton<LocalUserData>.Instance.UserMax                          .Count);
        Debug.Log("UserParam: "                          +bsSingleton<LocalUserData>.Instance.UserParam                        .Count);
        Debug.Log("UserReference: "                      +bsSingleton<LocalUserData>.Instance.UserReference                    .Count);
        Debug.Log("FriendRequest: "                      +bsSingleton<LocalUserData>.Instance.FriendRequest               .FriendRequestData.Count);
        Debug.Log("NetUserReference: "                   +bsSingleton<LocalUserData>.Instance.NetUserReference.NetUserReferenceData.Count);
    }
	#endregion




	/// <summary>
	/// セーブデータを暗号化処理する.
	/// </summary>
	static byte[] Encrypt(byte[] data)
	{
		// パスワードからキーを取得.
		GetKey ("YOUR_SAVE_DATA_PASSWORD");
		// 暗号化するためのオブジェクトを取得する.
		var encryptor = _algorithm.CreateEncryptor ();

		// 暗号化する.
		byte[] tmp = encryptor.TransformFinalBlock (data, 0, data.Length);
		// 暗号化されたデータに識別用のヘッダを付与する.
		byte[] values = new byte[tmp.Length + 5];
		// The header matches what LoadLocalUserData checks, and the ciphertext starts at offset 5.
		// For example, 100 serialized bytes encrypt to 112 with the default PKCS7 padding and
		// 16-byte block, making a 117-byte file.
		values [0] = 0xff;		// 1byte目はバイナリ固定文字.
		values [1] = 0;
		values [2] = 0xff;		// 3byte目はバイナリ固定文字.
		values [3] = 0;
		values [4] = VERSION;		// 5byte目は暗号化データバージョン.
		System.Buffer.BlockCopy (tmp, 0, values, 5, tmp.Length);

		return values;
	}

	/// <summary>
	/// セーブデータを復号化処理する.
	/// ※暗号化されたセーブデータは先頭5バイトのヘッダを含んだまま渡される.
	/// </summary>
	static byte[] Decrypt(byte[] data)
	{
		// パスワードからキーを取得.
		GetKey ("YOUR_SAVE_DATA_PASSWORD");
		// 復号化するためのオブジェクトを取得する.
		var decryptor = _algorithm.CreateDecryptor ();
		// The 5-byte header is skipped here. The key and IV come from the same password as in
		// Encrypt, so the file does not store an IV.
		byte[] tmp = decryptor.TransformFinalBlock (data, 5, data.Length - 5);
		return tmp;
	}

	/// <summary>
	/// パスワードからキーを取得する.
	/// </summary>
	/// <param name="password">Password.</param>
	static void GetKey(string password)
	{
		// パスワードの先頭8バイトからソルトを作る.
		byte[] rgbIV = new byte[8];
		// Up to the first 8 ASCII bytes of the password form the salt, and a shorter password
		// leaves the remaining salt bytes 0. For example, "abc" gives the salt 61 62 63 00 00 00
		// 00 00. The key and IV are both read from one Rfc2898DeriveBytes stream, key first
		// (KeySize/8 bytes, 32 with the default 256-bit key) and then the IV (BlockSize/8 bytes,
		// 16). The order of those two reads therefore determines both values.
		byte[] passwordByte = System.Text.Encoding.ASCII.GetBytes (password);
		// Taking the minimum keeps the copy inside both arrays whatever the password length.
		int valueMin = System.Math.Min (passwordByte.Length, rgbIV.Length);
		for (int i = 0; i < valueMin; i++)
			rgbIV[i] = passwordByte[i];

		// 暗号化アルゴリズムのインターフェース.
		var deriveBytes = new Rfc2898DeriveBytes (password, rgbIV);

		// 暗号化キーを取得する.
		_algorithm.Key = deriveBytes.GetBytes (_algorithm.KeySize / 8);
		// 初期化ベクトルを取得する.
		_algorithm.IV = deriveBytes.GetBytes (_algorithm.BlockSize / 8);
	}
}
