using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Builds the figure of a player character; the model itself is put together by
/// dunUnitPlayerFactory.
/// </summary>
public sealed class dunUnitFigureFactory {

	public static dunUnitFigure GetProduct(gdCharacter info) {
		return dunUnitPlayerFactory.GetProduct(info);
	}

	// @brief : モデルに要るリソースID.
	public static List<int> GetResources(gdCharacter info) {
		return dunUnitPlayerFactory.GetResources(info);
	}
}
