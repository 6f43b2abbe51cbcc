/*
 * Sends a gold amount to gold_cloakroom.php through the shared bsNetworkManager, as a deposit when
 * is_deposit is true and the other direction when it is false. Request builds an instance holding
 * the callback, direction and amount. AddParam writes is_deposit and gold into the form. Recv or
 * Err store the header, and Recv also stores the parsed body, in the m_result object created by
 * the constructor. RunCallback then hands that same object to the callback.
 */
using UnityEngine;

public class bsNetReqGoldCloakroom : bsNetReqBase
{
	private System.Action<GoldCloakroomResultProtocol> m_callback;

	private GoldCloakroomResultProtocol m_result;

	private bool m_isDeposit;

	private int m_gold;

	public bsNetReqGoldCloakroom(System.Action<GoldCloakroomResultProtocol> callback, bool isDeposit, int gold)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<GoldCloakroomResultProtocol>();
		m_isDeposit = isDeposit;
		m_gold = gold;
	}

	public static void Request(System.Action<GoldCloakroomResultProtocol> callback, bool isDeposit, int gold)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqGoldCloakroom(callback, isDeposit, gold));
	}

	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}

	public bool IsSSKeyRequest()
	{
		return true;
	}

	public bool IsSSKeyResponse()
	{
		return true;
	}

	public bool IsOnlyLocal()
	{
		return false;
	}

	public bool IsFinished()
	{
		return true;
	}

	public string GetPhpName()
	{
		return "gold_cloakroom.php";
	}

	public bool AddParam(bsJsonForm form)
	{
		// Zero or negative amounts are rejected: a warning is logged, nothing is added to the
		// form, and false is returned.
		if (0 >= m_gold)
		{
			Debug.LogWarning("0 >= m_gold. m_gold=" + m_gold);
			return false;
		}
		form.AddField("is_deposit", m_isDeposit);
		form.AddField("gold", m_gold);
		return true;
	}

	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<GoldCloakroomResultProtocol.BODY>(jsonHeader);
		Debug.Log("ゴールド預かり所成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log("ゴールド預かり所失敗");
	}

	public void RunCallback()
	{
		if (m_callback != null)
		{
			m_callback(m_result);
		}
	}

	/// <summary>
	/// Reads the existing header, sets result code 1 and stores it back; 1 is the code the local
	/// item paths set once all their checks pass.
	/// </summary>
	public void RecvLocal()
	{
		BaseResultProtocol.HEADER header = m_result.header;
		header.result = 1;
		m_result.header = header;
	}
}
