/*
 * Serializable door plugin variant that adds one inspector-set integer, m_markCount.
 */
using UnityEngine;

[System.Serializable]
public class dunMapGenPluginDoorMark : dunMapGenPluginDoor
{
    public int m_markCount = 0; // 印として生成する代表部屋の数
}
