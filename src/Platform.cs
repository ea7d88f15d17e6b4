/*
 * Assigns each platform a fixed integer code as compile-time constants that callers compare
 * against; the class has no state or behavior.
 */
using UnityEngine;

public class Platform
{
    /// <summary>
    /// Const values are compiled into the code that uses them, so renumbering requires rebuilding
    /// that code.
    /// </summary>
    public const int PLATFORM_QQ = 1;
    public const int PLATFORM_WEIBO = 2;
    public const int PLATFORM_91 = 3;
    public const int PLATFORM_FACEBOOK_TW = 4;
    public const int PLATFORM_TW = 5;
    public const int PLATFORM_EN = 6;
    public const int PLATFORM_SHOUYOU = 7;
    public const int PLATFORM_SHOUYOU_QIHOO360 = 8;
    public const int PLATFORM_SHOUYOU_UC = 9;
    public const int PLATFORM_SHOUYOU_WDJ = 10;
    public const int PLATFORM_SHOUYOU_ANZHI = 11;
    public const int PLATFORM_SHOUYOU_XIAOMI = 12;
    public const int PLATFORM_SHOUYOU_DUOKU = 13;
    public const int PLATFORM_SHOUYOU_TECENT = 14;
    public const int PLATFORM_SHOUYOU_DANGLE = 15;
    /// <summary>
    /// Shares value 1 with PLATFORM_QQ, so comparisons cannot tell them apart, and both cannot
    /// label cases in one switch.
    /// </summary>
    public const int PLATFORM_FACEBOOK = 1;
    public const int PLATFORM_SHOUYOU_BAIDU = 16;
    public const int PLATFORM_SHOUYOU_LENOVO = 17;
    public const int PLATFORM_SHOUYOU_91 = 18;
    public const int PLATFORM_SHOUYOU_OPPO = 19;
    public const int PLATFORM_SHOUYOU_YYH = 20;
    public const int PLATFORM_SHOUYOU_JF = 21;
    public const int PLATFORM_SHOUYOU_LT = 22;
    public const int PLATFORM_SHOUYOU_YD = 23;
    public const int PLATFORM_SHOUYOU_KOREA = 24;
    /// <summary>
    /// Declared out of numeric order: 26 comes before 25, and no constant here uses 28 or 29.
    /// </summary>
    public const int PLATFORM_SHOUYOU_YDJD = 26;
    public const int PLATFORM_IPHONE_KUAIYONG = 25;
    public const int PLATFORM_IPHONE_PP = 27;
    public const int PLATFORM_KAKAO = 30;
}
