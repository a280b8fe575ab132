/*
 * Sorts the arguments into table rows and texts and loads the rows with KDTransTool.InitInstance
 * before converting anything. It then logs, for each text, whether it is translatable and its
 * 3076, 1028 and 5124 conversions, and prints the log path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Kingdee.BOS.MLLang.Utils;
using Kingdee.BOS.MLLang.Utils.Trans;

namespace Example
{
    internal static class Program
    {
        // Arguments such as 头发=頭髮 are database rows for the 3076 table; each other argument is
        // a text to check and convert.
        private static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            var dbRows = new Dictionary<string, string>();
            var texts = new List<string>();
            foreach (var arg in args)
            {
                int eq = arg.IndexOf('=');
                // Splitting at the first '=' lets a value contain '='. A leading '=' gives eq 0,
                // so that argument becomes a text, and a repeated key keeps its last value.
                if (eq > 0) dbRows[arg.Substring(0, eq)] = arg.Substring(eq + 1);
                else texts.Add(arg);
            }

            KDTransTool.InitInstance(dbRows);
            foreach (var text in texts)
            {
                bool needTrans = text.CheckTranslatability(out string errMsg);
                LogHelper.WriteLogText($"{text}\ttranslatable: {needTrans} {errMsg}\t3076: {text.S2T(3076)}\t1028: {text.S2T(1028)}\t5124: {text.S2T(5124)}", true);
            }

            Console.WriteLine(LogHelper.LogFilePath);
        }
    }
}
