/*
 * Converts Simplified Chinese text to Traditional variants through lookup tables. Codes 1028 and
 * 5124 use fixed tables from LangExtendtion. The 3076 table is built lazily on first read from
 * LangExtendtion's 3076 table, or rebuilt by InitInstance with database entries laid over it. S2T
 * and SameWithS2TLib pick tables the same way.
 */
using System;
using System.Collections.Generic;

using Kingdee.BOS.Util;

namespace Kingdee.BOS.MLLang.Utils.Trans
{
    public static class KDTransTool
    {
        private static readonly object s2tLibLock = new object();

        /// <summary>
        /// The field is volatile, so a thread reading outside the lock sees the reference only
        /// after InitInstance has fully assigned it.
        /// </summary>
        private static volatile Dictionary<string, string> _s2tLib3076;

        private static Dictionary<string, string> S2TLib3076
        {
            get
            {
                // This is double-checked locking: the second test inside the lock stops two
                // threads that both saw null from each building the table.
                if(_s2tLib3076 == null) {               
                    lock(s2tLibLock){
                        if(_s2tLib3076 == null){
                            InitInstance(new Dictionary<string, string>(), 3076);
                        }
                    }
                }
                 
                return _s2tLib3076;
            }
        }

        /// <summary>
        /// 初始化多语言转换表
        /// </summary>
        /// <param name="dbS2TLib">从数据库读出来的数据</param>
        /// <param name="TCode">简体中文：2052；繁体中文：3076；台湾繁体中文：1028；香港繁体中文：5124</param>
        public static void InitInstance(Dictionary<string, string> dbS2TLib, int TCode = 3076)
        {
            // Replaces the whole table on each call; TCode is not used, so every call rebuilds the
            // 3076 table. The new table is filled first and published whole, so readers never see
            // it part-built.
            var s2tLib3076 = new Dictionary<string, string>();

            foreach(var kv in LangExtendtion.S2TLib3076)
            {
                s2tLib3076.Add(kv.Key, kv.Value);
            }

            //加上数据库读出来的值
            if (!dbS2TLib.IsEmpty())
            {
                foreach (var kv in dbS2TLib)
                {
                    // The indexer lets a database entry replace a built-in entry with the same
                    // key, where Add would throw.
                    s2tLib3076[kv.Key] = kv.Value;
                }
            }

            _s2tLib3076 = s2tLib3076;
        }

        public static bool SameWithS2TLib(string src, string dest, int TCode = 3076)
        {
            // The same table that S2T uses for this TCode.
            var lib = TCode == 1028 ? LangExtendtion.S2TLib1028 : TCode == 5124 ? LangExtendtion.S2TLib5124 : S2TLib3076;
            // Returns true only when src is a key and maps exactly to dest; an unknown src gives
            // false.
            if (lib.TryGetValue(src, out string destV) && destV == dest)
            {
                return true;
            }

            return false;
        }

        public static string S2T(this String s, int TCode = 3076)
        {
            Dictionary<string, string> lib = null;

            switch (TCode)
            {
                case 1028:
                    lib = LangExtendtion.S2TLib1028;
                    break;
                case 5124:
                    lib = LangExtendtion.S2TLib5124;
                    break;
                case 3076: // 繁體
                // Any other code, 2052 included, falls back to the 3076 table.
                default: // 繁體
                    lib = S2TLib3076;
                    break;
            }
           
            return s.Trans(lib);
        }

        public static String GetModelTypeIdsFilter()
        {
            return "100,400,500,220,800,900,1300,1400,1600";
        }
    }
}
