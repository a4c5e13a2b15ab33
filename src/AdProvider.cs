/*
 * Holds one ad provider's settings as plain public fields: an id, a name, an AdType, and key and
 * ID strings grouped by prefix, mostly split into iOS and Android values; nothing here reads or
 * checks them.
 */
using UnityEngine;

public class AdProvider
{
    public int id;
    public string name;
    public AdProviderType AdType;

    /// <summary>
    /// Test and release keys are stored side by side, and nothing in this class chooses between
    /// them.
    /// </summary>
    public string Flury_ApiKeyTest;
    public string Flury_ApiKeyRelease;
    public string Flury_BannerAdSpace;
    public string Flury_BigAdSpace;
    public string Flury_VideoAdSpace;

    public string Unity_AppIdIOS;
    public string Unity_AppIdAndroid;
    public string Unity_zoneIdIOS;
    public string Unity_zoneIdAndroid;

    public string AC_appVersionIOS;
    public string AC_appIDIOS;
    public string AC_zoneIDIOS;
    public string AC_appVersionAndroid;
    public string AC_appIDAndroid;
    public string AC_zoneIDAndroid;
}
