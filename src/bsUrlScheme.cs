/*
 * A component that sets itself as the static Instance on Awake. It reads or deletes a PlayerPrefs
 * string under the URLScheme key, and the read returns empty when the key is absent.
 */
using UnityEngine;

public class bsUrlScheme : MonoBehaviour
{
	private string UrlSchemeKey = "URLScheme";
	public static bsUrlScheme Instance = null;
	void Awake()
	{
		Instance = this;
	}

	public string SchemeParam { get; set; }

	public void onUrl(string param)
	{
	}

	public string GetUrlSchemeParam()
	{
		return PlayerPrefs.GetString(UrlSchemeKey, string.Empty);
	}

	public void DeleteUrlSchemeParam()
	{
		if(PlayerPrefs.HasKey(UrlSchemeKey))
		{
			PlayerPrefs.DeleteKey(UrlSchemeKey);
		}
	}

}
