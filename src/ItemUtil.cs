/*
 * Sums the item count and the character equipment count that LocalUserData reports for one
 * location type.
 */
using UnityEngine;

public class ItemUtil
{
	public static int GetItemCharaEquipCountByLocationType(int location_type)
	{
		int item_count = bsSingleton<LocalUserData>.Instance.Item.GetItemByLocationType(location_type);
		int chara_equip_count = bsSingleton<LocalUserData>.Instance.CharaEquip.GetCharaEquipByLocationType(location_type);
		return item_count + chara_equip_count;
	}
}
