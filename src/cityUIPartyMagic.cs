/*
 * Opens the magic list for a given type and character through cmnUIListMage, passing false for
 * both trailing flags; the static reference lasts from Awake to OnDestroy.
 */
using UnityEngine;

public class cityUIPartyMagic : MonoBehaviour
{
  //-----------------------------------------------------------------------------
  private static cityUIPartyMagic _instance = null;

  public static cityUIPartyMagic GetInstance()
  {
    return _instance;
  }

  //-----------------------------------------------------------------------------
  private void Awake()
  {
    _instance = gameObject.GetComponent<cityUIPartyMagic>();
  }

  private void OnDestroy()
  {
    _instance = null;
  }

  //-----------------------------------------------------------------------------
  public void Open(cmnUIListMage.eType mgc_type, long chara_id)
  {
    cmnUIListMage.GetInstance().Open(mgc_type, chara_id, false, false);
  }
}
