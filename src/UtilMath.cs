using System;

namespace MULTI3400
{
    public static class UtilMath
    {
        // 두 자리 16진수 한 바이트를 상위 비트부터 8자리 2진수로 ("12" -> "00010010")
        public static string hex2binary(string hex)
        {
            return Convert.ToString(Convert.ToInt32(hex, 16), 2).PadLeft(8, '0');
        }
    }
}
