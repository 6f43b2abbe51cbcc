/*
 * Requests the player's jewel breakdown and, on success, copies the total, paid and free counts
 * into public fields for the caller to read.
 */
using UnityEngine;
		
public class cmnNetJewelDetail : cmnNetBase 
{
	public delegate bool ResponseJewelDetail(JewelDetailResultProtocol _result);
    public uint jewel_total = 0;    //購入＋無料所持ジュエル
    public uint jewel_paid = 0;     //購入した分のジュエル数
    public uint jewel_free = 0;     //無料で手に入れた分のジュエル数

	ResponseJewelDetail m_callback;
	
	public cmnNetJewelDetail(ResponseJewelDetail callback)
	{
		m_callback = callback;
        // Zeroed before the request, so the fields read 0 until a successful response arrives;
        // after an error, or a callback that returns false, they stay 0.
        jewel_total = 0;
        jewel_paid = 0;
        jewel_free = 0;
		bsNetReqJewelDetail.Request(new System.Action<JewelDetailResultProtocol>(OnResponseJewelDetail));
	}
	
	public void OnResponseJewelDetail(JewelDetailResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback!=null)
		{
			if (m_callback(result)==false) return;
		}

		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
            jewel_total = result.body.jewel_total;
            jewel_paid = result.body.jewel_paid;
            jewel_free = result.body.jewel_free;

        }
        else { ErrorHandling(result); }
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log ("ErrorHandlingUnique\n");

		return false;
	}
}
