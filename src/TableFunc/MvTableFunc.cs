/*
 * Rebuilds integers from byte arrays in little-endian order, with the lowest byte first. Each
 * signed converter reads the same bytes through its unsigned counterpart and subtracts 2^n when
 * the top bit is set. A separate helper turns a marker character in a string back into newlines.
 */
using System;

namespace TableFunc
{
    public class MvTableFunc
    {
        //
        // 定数
        //
        public const bool INVALID_IS_NULL = false;


        //-----------------------------------------------
        //-----------------------------------------------
        //---- 各関数 -----
        //-----------------------------------------------
        //-----------------------------------------------

        //
        // byte[]から、シリアル化されたデータを復元する
        //
        public static byte ConvByteArrayToByte(byte[] aryByte)
        {
            // Reads only the first byte; an empty array throws.
            return (aryByte[0]);
        }

        public static sbyte ConvByteArrayToSbyte(byte[] aryByte)
        {
            byte sData;
            long lnData;
            sbyte sbData;

            sData = aryByte[0];
            lnData = (long)sData;
            // Values of 0x80 and above wrap to negative, e.g. 0xFE = 254 becomes 254 - 256 = -2.
            if(lnData < 0x80) sbData = (sbyte)lnData;
			else sbData = (sbyte)(lnData-0x100);

            return (sbData);
        }

        public static ushort ConvByteArrayToUshort(byte[] aryByte)
        {
            long lnData;
            ushort usData;

            // Reads only the first two bytes, so {0x34, 0x12} gives 0x1234; a shorter array
            // throws.
            lnData = ((long)aryByte[0]) + ((long)aryByte[1])*0x100;
            usData = (ushort)lnData;

            return (usData);
        }

        public static short ConvByteArrayToShort(byte[] aryByte)
        {
            ushort usData;
            short sData;

            usData = ConvByteArrayToUshort(aryByte);
            if(usData < 0x8000) sData = (short)usData;
            else
            {
                // For example {0xFF, 0xFF} gives 65535 - 65536 = -1.
                int iDiff = (int)usData - (int)0x10000;
                sData = (short)iDiff;
            }

            return (sData);
        }

        public static uint ConvByteArrayToUint(byte[] aryByte)
        {
            long lnData;
            uint uiData;

            // Reads the first four bytes with the same little-endian weighting.
            lnData = ((long)aryByte[0]) + ((long)aryByte[1])*0x100 + ((long)aryByte[2])*0x10000 + ((long)aryByte[3])*0x1000000;
            uiData = (uint)lnData;

            return (uiData);
        }

        public static int ConvByteArrayToInt(byte[] aryByte)
        {
            uint uiData;
            int iData;

            uiData = ConvByteArrayToUint(aryByte);
            if(uiData < 0x80000000) iData = (int)uiData;
            else
            {
               // For example {00, 00, 00, 0x80} gives 0x80000000 - 0x100000000 = int.MinValue.
               long lnDiff = (long)uiData - (long)0x100000000;
               iData = (int)lnDiff;
            }

            return (iData);
        }

        public static long ConvByteArrayToLong(byte[] aryByte)
        {
            ulong uiData;
            long lnData;
            
            uiData = ConvByteArrayToUlong(aryByte);
            // Reinterprets the bits, so values above long.MaxValue come out negative in the
            // default unchecked context.
            lnData = (long)uiData;

            return (lnData);
        }

        public static ulong ConvByteArrayToUlong(byte[] aryByte)
        {
            ulong[] aulData = new ulong[8];
            // Weight for byte i is 256^i. Missing high bytes stay zero, and more than eight bytes
            // throws.
            ulong[] aulOrgData = new ulong[8]{0x1, 0x100, 0x10000, 0x1000000, 0x100000000, 0x10000000000, 0x1000000000000, 0x100000000000000};
            for(int i=0; i<aryByte.Length; i++)
            {
                aulData[i] = (ulong)aryByte[i];
                aulData[i] *= aulOrgData[i];
            }

            ulong uiData = 0;
            for(int i=0; i<aulData.Length; i++) uiData += aulData[i];

            return (uiData);
        }


        public static string ConvProxyChar(string sIn)
        {
            string sOut = string.Empty;
            // Replaces every ▼ with a newline. A null input throws.
            sOut = sIn.Replace("▼", "\n");

            return( sOut );

        }   // End of public static string  ConvProxyChar(string sIn)





    }
}
