/*
 * Checks S2T by table code, database rows overriding built-in pairs, conversion while InitInstance
 * runs repeatedly on another task, and SameWithS2TLib.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Kingdee.BOS.MLLang.Utils.Trans;
using Xunit;

namespace LangUtils.Tests
{
    // InitInstance replaces a shared table, so these tests stay in one class and never run side
    // by side; each starts from the built-in table.
    public class KDTransToolTests
    {
        public KDTransToolTests()
        {
            KDTransTool.InitInstance(new Dictionary<string, string>());
        }

        [Fact]
        public void S2T_ConvertsBySelectedTable()
        {
            Assert.Equal("這個軟件的頭發，沒有問題。", "这个软件的头发，没有问题。".S2T());
            Assert.Equal("裡面", "里面".S2T(1028));
            Assert.Equal("裏面", "里面".S2T(5124));
            // Code 2052 is expected to give 裏, the same as the 3076 pair for 里.
            Assert.Equal("裏面", "里面".S2T(2052));
        }

        [Fact]
        public void InitInstance_DatabaseRowsWinOverBuiltInPairs()
        {
            KDTransTool.InitInstance(new Dictionary<string, string> { { "头发", "頭髮" }, { "里", "裡" } });

            // The row 头发 wins over 头 plus 发 as the longer match, 头發 only converts 头, and the row
            // 里→裡 replaces the built-in 裏.
            Assert.Equal("這個頭髮，頭發裡", "这个头发，头發里".S2T());
        }

        [Fact]
        public void InitInstance_ReadersSeeOnlyAWholeTable()
        {
            var rebuild = Task.Run(() =>
            {
                for (int i = 0; i < 2000; i++) KDTransTool.InitInstance(new Dictionary<string, string>());
            });
            // Converting until the rebuild task finishes means any half-built table would show up
            // as a wrong result.
            while (!rebuild.IsCompleted)
                Assert.Equal("這個軟件", "这个软件".S2T());
            rebuild.Wait();
        }

        [Fact]
        public void SameWithS2TLib_MatchesTheTable()
        {
            Assert.True(KDTransTool.SameWithS2TLib("里", "裏"));
            Assert.False(KDTransTool.SameWithS2TLib("里", "裡"));
        }
    }
}
