// Stands in for the native in-app purchase plug-in (the store's billing library) that bsPurchase hands a
// purchase to; the store answers with its result message ("S000..." paid, "E..." not paid).
// There is no store or payment here, so a purchase is answered E008 (no data from the store): unpaid.
// Only a test's own call to SetNextResult can make the next answer something else.
using System;
using UnityEngine;

public static class InAppPurchase
{
	public const string STORE_ERROR = "E008";

	static string sNextResult;

	/// <summary>The message the store gives for the next purchase only (tests).</summary>
	public static void SetNextResult(string message)
	{
		sNextResult = message;
	}

	/// <summary>Buys product_id and answers through onFinish with the store's result message.</summary>
	public static void Purchase(string product_id, Action<string> onFinish)
	{
		string message = sNextResult ?? STORE_ERROR;
		sNextResult = null;
		Debug.Log("InAppPurchase: " + product_id + " -> " + message);
		if (onFinish != null)
		{
			onFinish(message);
		}
	}
}
