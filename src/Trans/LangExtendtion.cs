using System;
using System.Collections.Generic;
using System.Text;

namespace Kingdee.BOS.MLLang.Utils.Trans
{
    /// <summary>
    /// Built-in simplified-to-traditional tables and the conversion that applies them. Each pair
    /// is a simplified character followed by its traditional one.
    /// </summary>
    public static class LangExtendtion
    {
        // 繁體: the pairs shared by every table.
        private const string Pairs3076 =
            "万萬与與丑醜专專业業丛叢东東丝絲丢丟两兩严嚴丧喪个個丰豐临臨为為丽麗举舉么麼义義" +
            "乌烏乐樂乔喬习習乡鄉书書买買乱亂争爭于於亏虧云雲亚亞产產亲親亿億仅僅仆僕从從仑侖" +
            "仓倉仪儀们們价價众眾优優伙夥会會伟偉传傳伤傷伦倫伪偽体體余餘侠俠侦偵侧側俩倆债債" +
            "倾傾偿償储儲儿兒党黨兰蘭关關兴興兹茲养養兽獸内內冈岡册冊写寫军軍农農冯馮冲衝决決" +
            "况況冻凍净淨准準凉涼减減几幾凤鳳凭憑凯凱凶兇击擊划劃刘劉则則刚剛创創删刪别別剂劑" +
            "剑劍剥剝剧劇劝勸办辦务務动動励勵劲勁劳勞势勢区區医醫华華协協单單卖賣占佔卢盧卧臥" +
            "卫衛却卻厂廠厅廳历歷厉厲压壓厌厭厨廚县縣参參双雙发發变變叙敘叠疊台臺叶葉号號叹嘆" +
            "吁籲后後吓嚇吕呂吗嗎吨噸听聽启啓吴吳员員响響唤喚喷噴嘱囑团團园園围圍国國图圖圆圓" +
            "圣聖场場坏壞块塊坚堅坛壇墙牆壮壯声聲壳殼处處备備复復够夠头頭夸誇夹夾夺奪奋奮奖獎" +
            "奥奧妇婦妈媽娇嬌婴嬰孙孫学學宁寧宝寶实實审審宪憲宫宮宽寬宾賓对對寻尋导導寿壽将將" +
            "尔爾尘塵尝嘗尸屍尽盡层層届屆属屬岁歲岂豈岗崗岛島岩巖岳嶽峡峽峰峯币幣帅帥师師帐帳" +
            "带帶帮幫干幹并並广廣庄莊庆慶床牀库庫应應庙廟庞龐废廢开開异異弃棄张張弥彌弯彎弹彈" +
            "强強归歸当當录錄彻徹征徵径徑忆憶忧憂怀懷态態怜憐总總恋戀恒恆恶惡恼惱悦悅悬懸惊驚" +
            "惧懼惨慘惩懲惯慣愤憤愿願戏戲战戰户戶扑撲托託执執扩擴扫掃扬揚扰擾抚撫抛拋抢搶护護" +
            "报報担擔拟擬拣揀拥擁拦攔拨撥择擇挂掛挡擋挣掙挤擠挥揮损損换換据據携攜摄攝摆擺摇搖" +
            "摊攤敌敵数數斗鬥断斷无無旧舊时時显顯晋晉晓曉暂暫术術朴樸机機杀殺杂雜权權杠槓条條" +
            "来來杨楊杰傑极極构構枪槍柜櫃标標栈棧栏欄树樹样樣档檔桥橋梦夢检檢楼樓横橫欢歡欧歐" +
            "歼殲残殘毁毀毕畢气氣汇匯汉漢汤湯沟溝没沒泪淚泽澤洁潔浅淺测測济濟浏瀏浑渾浓濃涂塗" +
            "涌湧涛濤润潤涨漲渐漸渔漁温溫游遊湾灣湿溼溃潰滚滾满滿滤濾滨濱滩灘潜潛灭滅灯燈灵靈" +
            "灾災炉爐点點炼煉烁爍烂爛烟煙烦煩烧燒热熱爱愛爷爺牵牽牺犧状狀犹猶独獨狭狹狱獄猎獵" +
            "猪豬猫貓献獻玑璣玛瑪环環现現电電画畫畅暢疗療疯瘋皱皺盐鹽监監盖蓋盗盜盘盤睁睜矿礦" +
            "码碼础礎确確碍礙礼禮祸禍离離种種积積称稱税稅稳穩穷窮窃竊窝窩竖豎竞競笔筆笼籠筑築" +
            "筹籌签籤简簡类類粮糧紧緊纠糾红紅纤纖约約级級纪紀纯純纲綱纳納纵縱纷紛纸紙纹紋纽紐" +
            "线線练練组組细細织織终終绍紹经經绑綁结結绕繞绘繪给給络絡绝絕统統继繼绩績绪緒续續" +
            "绳繩维維综綜绿綠缀綴缓緩编編缘緣缝縫缠纏缩縮缴繳网網罗羅罚罰罢罷群羣职職联聯聪聰" +
            "肃肅肠腸肤膚肿腫胀脹胁脅胆膽胜勝脉脈脏髒脑腦脚腳脱脫脸臉腊臘腾騰舰艦舱艙艰艱艳豔" +
            "艺藝节節苍蒼苏蘇范範荐薦荡蕩荣榮药藥莱萊莲蓮获獲营營萧蕭萨薩蒋蔣蓝藍虑慮虚虛虫蟲" +
            "虽雖蛮蠻补補袭襲装裝裤褲见見观觀规規视視览覽觉覺触觸誉譽计計订訂认認讨討让讓训訓" +
            "议議讯訊记記讲講讶訝许許论論讼訟设設访訪证證评評识識诉訴诊診词詞译譯试試诗詩诚誠" +
            "话話诞誕询詢该該详詳语語误誤诱誘说說请請诸諸诺諾读讀课課谁誰调調谅諒谈談谊誼谋謀" +
            "谓謂谢謝谨謹谭譚贝貝负負贡貢财財责責贤賢败敗账賬货貨质質贪貪贫貧购購贮貯贯貫贴貼" +
            "贵貴贷貸贸貿费費贺賀贼賊贾賈资資赋賦赌賭赏賞赐賜赔賠赖賴赛賽赞贊赠贈赢贏赵趙赶趕" +
            "趋趨跃躍践踐踪蹤车車轨軌转轉轮輪软軟轰轟轻輕载載较較辅輔辆輛辈輩辉輝辑輯输輸辖轄" +
            "辞辭辟闢辩辯边邊辽遼达達迁遷过過迈邁运運还還这這进進远遠违違连連迟遲迹跡适適选選" +
            "逊遜递遞逻邏遗遺遥遙邓鄧邮郵邻鄰郁鬱郑鄭采採释釋里裏鉴鑑针針钟鍾钢鋼钥鑰钦欽钩鉤" +
            "钮鈕钱錢钻鑽铁鐵铃鈴铜銅铭銘银銀铺鋪链鏈销銷锁鎖锅鍋锋鋒锐銳错錯锡錫锦錦键鍵镇鎮" +
            "镜鏡长長门門闪閃闭閉问問闯闖闲閒间間闷悶闹鬧闻聞阁閣阅閱阔闊队隊阳陽阴陰阵陣阶階" +
            "际際陆陸陈陳陕陝险險随隨隐隱隶隸难難雇僱雾霧静靜韦韋韩韓页頁顶頂项項顺順须須顽頑" +
            "顾顧顿頓预預领領颇頗颈頸频頻颗顆题題颜顏额額颠顛颤顫风風飘飄飞飛饭飯饮飲饰飾饱飽" +
            "饲飼饿餓馆館马馬驰馳驱驅驳駁驶駛驻駐驾駕骂罵验驗骑騎骗騙骤驟鱼魚鲁魯鲍鮑鲜鮮鸟鳥" +
            "鸡雞鸣鳴鸭鴨鸿鴻鹏鵬鹰鷹麦麥黄黃齐齊齿齒龄齡龙龍";

        // 台灣: where Taiwan's form differs from the 3076 table.
        private const string Pairs1028 = "启啟峰峰床床污汙泄洩着著群群里裡";

        // 香港: where Hong Kong's form differs from the 3076 table.
        private const string Pairs5124 = "卧卧卫衞叙敍台台悦悦户户温温湿濕税税脱脱说説钩鈎锐鋭阅閲";

        public static readonly Dictionary<string, string> S2TLib3076 = ToLib(Pairs3076);

        public static readonly Dictionary<string, string> S2TLib1028 = ToLib(Pairs3076 + Pairs1028);

        public static readonly Dictionary<string, string> S2TLib5124 = ToLib(Pairs3076 + Pairs5124);

        private static Dictionary<string, string> ToLib(string pairs)
        {
            var lib = new Dictionary<string, string>();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                // Later pairs override earlier ones, so the regional pairs win over the 3076 ones.
                lib[pairs[i].ToString()] = pairs[i + 1].ToString();
            }

            return lib;
        }

        /// <summary>
        /// Replaces each part of the text found in the table by its value and keeps every other
        /// character; at each position the longest key that matches wins.
        /// </summary>
        public static string Trans(this string s, Dictionary<string, string> lib)
        {
            if (string.IsNullOrEmpty(s)) return s;

            int longest = 0;
            foreach (var key in lib.Keys)
            {
                longest = Math.Max(longest, key.Length);
            }

            var sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length;)
            {
                int len = Math.Min(longest, s.Length - i);
                string value = null;
                while (len > 0 && !lib.TryGetValue(s.Substring(i, len), out value))
                {
                    len--;
                }

                if (len == 0)
                {
                    // No key starts here: the character is kept as it is.
                    value = s[i].ToString();
                    len = 1;
                }

                sb.Append(value);
                i += len;
            }

            return sb.ToString();
        }
    }
}
