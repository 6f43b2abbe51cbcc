/*
 * Holds a jewel amount and an enable flag; the second constructor sets both.
 */
using System;

public class bsNetJewelData
{

	public bool is_enable;
	public int jewel;
    public bsNetJewelData()
    {
    }
    public bsNetJewelData(int jewel, Boolean is_enable)
    {
        this.jewel = jewel;
        this.is_enable = is_enable;
    }
};
