/*
 * Holds client-wide network constants and resolves the game server base URL. The environment and
 * child environment are fixed by the __WIZ_ENV and __WIZ_ENV_CHILD getters, whose setters discard
 * assignments. WIZ_ENV and WIZ_ENV_CHILD map those values to name strings through parallel arrays.
 * WIZ_SERVER combines them with a redirect, an environment variable and a stored server choice,
 * and WEB_ROOT returns the same value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UnityEngine;

/*====================================================================================================*/
/*  public                                                                                            */
/*====================================================================================================*/

public class bsNetDefine
{


    //============================================================//
    //============================================================//
    //            定数                                            //
    //============================================================//
    //============================================================//




    //--------------------------------------------------//
    //  デバイスのタイプ                                //
    //--------------------------------------------------//
    public enum DEVICE_TYPE
    {
        IPHONE,
        ANDROID,
        WINDOWS,
        MAX,
    }
    //データのバージョン
    private const eWizEnv _WIZ_ENV = eWizEnv.DEV;
    private const eWizEnvChild _WIZ_ENV_CHILD = eWizEnvChild.XAMPP;


    //============================================================//
    //============================================================//
    //            機能                                            //
    //============================================================//
    //============================================================//

    public const int CLIENT_VERSION = 40000;
    //--------------------------------------------------//
    // 環境バージョン                                   //
    //--------------------------------------------------//
    public enum eWizEnv
    {
        DEV = 0,
        STG = 1,
        PRD = 2
    }
    string[] wiz_env;
    string[] wiz_env_child;
    public enum eWizEnvChild
    {
        SMALL = 0,
        BIG = 1,
        DRAMEVIO = 2,
        APL = 3,
        PRD = 4,
        ESMALL = 5,
        EBIG = 6,
        MED = 7,
        MV_105 = 8,
        MV_108 = 9,
        XAMPP = 10,
        MAX,

    }

    static string[] serverIPArray;
    /// <summary>
    /// Indexed by (int)eWizEnv, so entries must stay in enum order: DEV 0, STG 1, PRD 2.
    /// </summary>
    static ReadOnlyCollection<string> wiz_env_array = Array.AsReadOnly(new string[] { "dev", "stg", "prd", });
    /// <summary>
    /// Indexed by (int)eWizEnvChild, with eleven names for values 0 to 10; MAX has no entry.
    /// </summary>
    static ReadOnlyCollection<string> wiz_env_child_array = Array.AsReadOnly(new string[] { "small", "big", "dramevio", "apl", "prd", "esmall", "ebig", "med", "mv105", "mv108","xampp" });
    public static string FilePath = "jar:file://" + Application.dataPath + "!/assets/server.txt";
    /// <summary>
    /// Always DEV; the setter discards values, so the environment cannot change at runtime.
    /// </summary>
    private static eWizEnv __WIZ_ENV
    {
        get
        {
            return eWizEnv.DEV;
        }
        set
        {

        }
    }
    /// <summary>
    /// Always XAMPP, with a setter that likewise discards values.
    /// </summary>
    private static eWizEnvChild __WIZ_ENV_CHILD
    {
        get
        {
            return eWizEnvChild.XAMPP;
        }
        set
        {

        }
    }

    /// <summary>
    /// When set to a non-empty value, WIZ_SERVER returns it unchanged, without adding a trailing
    /// slash.
    /// </summary>
    public static string REDIRECT_WIZ_SERVER
    {
        get;
        set;
    }
    /// <summary>
    /// A non-empty redirect wins over any environment-based address, then the WIZ_SERVER
    /// environment variable, then the fixed addresses. The URL is rebuilt on each
    /// read and ends with a slash, because request PHP names are appended to it.
    /// </summary>
    public static string WIZ_SERVER
    {
        get
        {
            if(!string.IsNullOrEmpty(REDIRECT_WIZ_SERVER))
            {
                return REDIRECT_WIZ_SERVER;
            }
            // 環境変数 WIZ_SERVER (例 "http://127.0.0.1:8080/wiz_server/") があれば固定アドレスより優先
            string envServer = Environment.GetEnvironmentVariable("WIZ_SERVER");
            if(!string.IsNullOrEmpty(envServer))
            {
                // Appends the slash only when it is missing, so a value that already ends in one
                // is used as is.
                return envServer.EndsWith("/") ? envServer : envServer + "/";
            }
            try
            {
                serverIPArray = new[] { "203.0.113.10", "203.0.113.11" };
            }
            catch (Exception ex)
            {
                if (Debugger.GameManager)
                {
                    Debug.LogError("Error while reading server file:\n" + ex.Message);
                }
                return null;
            }

            // The enum values double as indexes into the two name arrays.
            int environment = (int)__WIZ_ENV;

            int childEnv = (int)__WIZ_ENV_CHILD;
            switch (__WIZ_ENV)
            {
                case eWizEnv.DEV:

                    switch (__WIZ_ENV_CHILD)
                    {
                        case eWizEnvChild.XAMPP:
                            // XAMPP uses the player's saved ServerId_Key, default 0, as an index
                            // into serverIPArray; an index outside the array falls back to a fixed
                            // address.
                            var serverId = PlayerPrefs.GetInt("ServerId_Key", 0);
                            if (serverIPArray != null && serverId >= 0 && serverId < serverIPArray.Length)
                            {
                                return string.Format("http://{0}/wiz_server/", serverIPArray[serverId]);
                            }
                            return "http://203.0.113.10/wiz_server/";
                        case eWizEnvChild.MV_105:
                            return "http://203.0.113.105:80/wiz_server/";
                        case eWizEnvChild.MV_108:
                            return "http://203.0.113.108:80/wiz_server/";
                        default:
                            // Other DEV children and STG join the two names with a hyphen, so DEV
                            // with SMALL gives dev-small; PRD uses the environment name alone.
                            return "http://" + wiz_env_array[environment] + "-" + wiz_env_child_array[childEnv] + ".game-server.example/wiz_server/";
                    }

                case eWizEnv.STG:
                    return "http://" + wiz_env_array[environment] + "-" + wiz_env_child_array[childEnv] + ".game-server.example/wiz_server/";

                case eWizEnv.PRD:
                    return "http://" + wiz_env_array[environment] + ".game-server.example/wiz_server/";
            }



            return null;
        }
    }
    public static string WIZ_ENV
    {
        get
        {
            // Returns the name for the fixed environment, dev for DEV.
            return wiz_env_array[(int)__WIZ_ENV];
        }
    }
    public static string WIZ_ENV_CHILD
    {
        get
        {
            return wiz_env_child_array[(int)__WIZ_ENV_CHILD];
        }
    }

    //以下、非推奨

    public static string WEB_ROOT
    {
        get
        {
            return WIZ_SERVER;
        }
    }

    //--------------------------------------------------------------------
    //	WEB DBのURL
    //--------------------------------------------------------------------
    public static string BRIDGE_REGISTER_URL
    {
        get;
        set;
    }
    /// <summary>
    /// BRIDGE_REGISTER_URL and BRIDGE_CONTINUE_URL hold whatever is assigned and are null until
    /// then.
    /// </summary>
    public static string BRIDGE_CONTINUE_URL
    {
        get;
        set;
    }


}
