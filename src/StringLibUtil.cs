/*
 * Decides whether strings need translation. CheckTranslatability combines HasChineseLetter, which
 * scans code points for the CJK Unified Ideographs range, with HasUSAndNumber, which looks for
 * ASCII letters. Its out overload turns a surrogate error into a message instead of an exception.
 * ChaLang is a separate, coarser test for any character above 255.
 */
using System;
using System.Text.RegularExpressions;

namespace Kingdee.BOS.MLLang.Utils
{
    public static class StringLibUtil
    {
        public static bool ChaLang(this String strtext)
        {
            foreach (char ch in strtext)
            {
                // Only chars beyond Latin-1 count, so 'é' (233) does not match but 'α' (945) does;
                // an empty string returns false.
                if (ch > 255)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 检测是否出现中文
        /// </summary>
        /// <param name="input"></param>
        /// <param name="ignoreArgumentException"></param>
        /// <returns></returns>
        public static bool HasChineseLetter(this string input, bool ignoreArgumentException = true)
        {
            if (string.IsNullOrEmpty(input)) return false;

            int beginCodeValue = Convert.ToInt32("4e00", 16);
            int endCodeValue = Convert.ToInt32("9fff", 16);

            for (int i = 0; i < input.Length; i++)
            {
                try
                {
                    // For "a中", 'a' is 0x61, which is outside the range, and '中' is 0x4E2D, which
                    // is inside, so the result is true. ConvertToUtf32 throws ArgumentException on
                    // an unpaired surrogate.
                    int codeValue = char.ConvertToUtf32(input, i);
                    if (codeValue >= beginCodeValue && codeValue <= endCodeValue)
                        return true;
                    // A code point above the BMP takes two chars: step past its low half.
                    if (codeValue > 0xFFFF) i++;
                }
                catch (ArgumentException ex)
                {
                    // When ignoreArgumentException is true, the whole scan stops with false, even
                    // if a later character would have matched.
                    if (!ignoreArgumentException) throw ex;
                    else return false;
                }
            }

            return false;
        }

        /// <summary>
        /// 字符串是否包含大写字符和数字
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool HasUSAndNumber(this string input)
        {
            bool haveUsAndNumber = false;

            if (string.IsNullOrEmpty(input)) return haveUsAndNumber;

            // \d* can match nothing, so any single ASCII letter is enough: "x" and "A1" match,
            // while "123" and "中文" do not.
            string pattern = @"[A-Za-z]{1,}\d*";

            haveUsAndNumber = Regex.IsMatch(input, pattern);

            return haveUsAndNumber;
        }

        /// <summary>
        /// 检查当前字符串是否需要进行翻译
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <param name="ignore"></param>
        /// <returns></returns>
        public static bool CheckTranslatability(this string sourceValue, bool ignore = true)
        {
            bool needtrans = false;

            if (string.IsNullOrEmpty(sourceValue)) return needtrans;

            // With ignore set to true, a bad surrogate only makes the Chinese check false; the
            // letter check still runs.
            if (HasChineseLetter(sourceValue, ignore) || HasUSAndNumber(sourceValue))
            {
                needtrans = true;
            }

            return needtrans;
        }

        /// <summary>
        /// 检查当前字符串是否需要进行翻译，错误时有错误消息
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool CheckTranslatability(this string sourceValue, out string errMsg)
        {
            errMsg = string.Empty;

            bool needtrans = false;

            try
            {
                // ignore: false lets the ArgumentException reach the catch, so errMsg is set and
                // false is returned.
                needtrans = CheckTranslatability(sourceValue, ignore: false);
            }catch(Exception ex)
            {
                errMsg = ex.Message;
            }

            return needtrans;
        }
    }
}
