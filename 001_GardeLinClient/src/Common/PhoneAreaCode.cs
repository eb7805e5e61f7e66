/*
 * Looks up the leading dialing code of a phone number in a fixed in-memory table and reports the
 * province text and code of the first row that matches. The constructor fills a 366-by-3 string
 * array, one row per code, and only then stores it in FaryPhoneAreaCode. The lookup methods only
 * read that field afterwards, and the language guarantees the constructor has finished before any
 * instance method runs. isPhoneNumber prefixes the trimmed number with a comma and scans the rows
 * in index order for the text comma-plus-code, stopping at the first hit, so row order decides the
 * answer whenever codes repeat. isRightPhoneNumber applies the same comma-anchored test to a list
 * of codes supplied by the caller instead of to the table.
 */
using System;

namespace GardeLin.Client.Common
{
    /// <summary>
    /// Each new instance rebuilds all 366 rows in its constructor, so the cost of filling the table
    /// is paid once per instance. The lookups that follow only read the table and never change it.
    /// </summary>
    public class PhoneAreaCode
    {
        /// <summary>
        /// Indexed as [row, column]. Column 0 holds the province text that isPhoneNumber returns as
        /// sProvince, and column 1 holds the code it matches against the number and returns as
        /// sCityCode. Column 2 holds a free-text list of places. isPhoneNumber calls Trim on column
        /// 1 of every row it visits, so every row it can reach must have that column set; a null
        /// there would throw NullReferenceException in the middle of a lookup.
        /// </summary>
        private string[,] FaryPhoneAreaCode;

        /// <summary>
        /// Returns true as soon as any code in aryAreaCode appears in the number directly after a
        /// comma, testing the codes in array order. Returns false when none matches or when the
        /// array is empty. Unlike isPhoneNumber, it trims neither the number nor the codes, so a
        /// code given as "024 " only matches a number that has a space right after 024. A null
        /// aryAreaCode throws at .Length.
        /// </summary>
        private bool isRightPhoneNumber(string sPhoneNumber, string[] aryAreaCode)
        {
            // The added comma anchors each code to the start of the number. For "0991123456" the
            // text becomes ",0991123456", and ",0991" is found at index 0, while digits that only
            // occur further in, such as 1123, have no comma before them and are not found. A comma
            // inside the number starts a new anchor, so "1,0991" also matches 0991. A null number
            // concatenates to a lone ",", which only an empty or null code can match.
            string tmpPhoneNumber = "," + sPhoneNumber;

            // A linear scan over the caller's codes. The order of the array only matters when more
            // than one code could match, because the first one found ends the search.
            for (int i = 0; i < aryAreaCode.Length; i++)
            {
                // string.Format turns a null element into an empty string, so a null or empty code
                // produces the pattern "," and matches any number.
                if (tmpPhoneNumber.IndexOf(string.Format(",{0}", aryAreaCode[i])) > -1)
                {
                    // Exits on the first code found and leaves the rest of aryAreaCode untested.
                    return true;
                }
            }

            // Reached only when no code matched, which includes the case of an empty code array.
            return false;
        }

        /// <summary>
        /// Returns true and fills sProvince and sCityCode from the first table row whose trimmed
        /// code follows a comma in the comma-prefixed, trimmed number. Otherwise it returns false
        /// and leaves both as empty strings. sCategory gets the same fixed text on every call,
        /// whether or not a row matched, so only the return value tells a hit from a miss. A null
        /// sPhoneNumber throws NullReferenceException at the Trim call.
        /// </summary>
        public bool isPhoneNumber(string sPhoneNumber, out string sCategory,out string sProvince,out string sCityCode)
        {
            // Stays false unless the loop finds a row. An empty or whitespace-only number becomes
            // a lone comma, and every code in the table is non-empty, so the text ",code" is
            // always longer than the text searched and nothing matches.
            bool result = false;

            // Assigned before the search and never changed afterwards, so its value does not
            // depend on the number passed in.
            sCategory = "固话或小灵通";
            // sProvince and sCityCode both start empty and are overwritten together only on a
            // match. After a false result both are ""; after a true result both come from the same
            // row.
            sProvince = "";
            // Trim removes surrounding whitespace before the comma is added, so " 0991123456"
            // still anchors its code at position 0. Spaces inside the number are kept: " 024 8888
            // " becomes ",024 8888", which still contains ",024".
            string tmpPhoneNumber = "," + sPhoneNumber.Trim();
            sCityCode = "";
            // GetLength(0) gives the number of rows in the first dimension, 366 as allocated by
            // the constructor. The loop bound follows the array itself, so resizing the table
            // needs no change here.
            int intAreaCodeLen = FaryPhoneAreaCode.GetLength(0);
            // Rows are visited from index 0 upward, and the loop breaks on the first hit. For
            // example, "04711234567" fails every row from 0 to 28 and matches row 29, which
            // returns 内蒙古 and "0471". A row that carries the same code as an earlier row can never
            // be the one reported.
            for (int i = 0; i < intAreaCodeLen; i++)
            {
                //获得号码区号
                if (tmpPhoneNumber.IndexOf(string.Format(",{0}", FaryPhoneAreaCode[i, 1].Trim())) > -1)
                {
                    // Column 0 is trimmed before it is returned, so the output stays the same
                    // whether or not the stored province text has padding.
                    sProvince = FaryPhoneAreaCode[i, 0].Trim();
                    // The code is reported in its trimmed form. A row stored as "010 " yields
                    // "010": the number "010-12345678" becomes ",010-12345678", which contains
                    // ",010" at index 0, so row 80 matches and the method returns 北京 with
                    // sCityCode "010".
                    sCityCode = FaryPhoneAreaCode[i, 1].Trim();
                    FaryPhoneAreaCode[i, 2].Trim();
                    // The result is set only in this branch, which is the one place where the out
                    // values are filled from a row, so true always comes with non-empty province
                    // and code values.
                    result = true;

                    // Without this break, a later row with a matching code would overwrite the out
                    // values, and the last match would win instead of the first.
                    break;
                }
            }

            // True exactly when sProvince and sCityCode were taken from a table row.
            return result;
        }

        /// <summary>
        /// Builds the whole table in a local array and publishes it to FaryPhoneAreaCode only in
        /// its last statement. Any code that reads the field after construction therefore sees the
        /// complete table. Every one of the 366 rows below sets all three columns. The order in
        /// which rows are written here is the order in which isPhoneNumber searches them.
        /// </summary>
        public PhoneAreaCode()
        {
            // The first dimension, 366, must equal the number of rows filled below. Writing index
            // 366 would throw IndexOutOfRangeException. A larger size would leave trailing rows of
            // nulls, and isPhoneNumber's Trim on column 1 would throw when it reached them. To add
            // a row, raise this size and append one more group of three assignments.
            string[,] aryPhoneAreaCode = new string[366, 3];

            // Each group of three assignments fills one row: the province text in column 0, the
            // code in column 1 and a place list in column 2. Row 0 is the first row tested, so a
            // number starting 0991 is resolved here without any other row being checked.
            aryPhoneAreaCode[0, 0] = "新疆";
            aryPhoneAreaCode[0, 1] = "0991";
            // isPhoneNumber only returns columns 0 and 1, so the wording, separators and trailing
            // space in place lists like this one have no effect on which row matches.
            aryPhoneAreaCode[0, 2] = "乌鲁木齐 ";

            aryPhoneAreaCode[1, 0] = "新疆";
            aryPhoneAreaCode[1, 1] = "0901";
            aryPhoneAreaCode[1, 2] = "塔城，额敏，裕民，托里 ";

            aryPhoneAreaCode[2, 0] = "新疆";
            aryPhoneAreaCode[2, 1] = "0902";
            aryPhoneAreaCode[2, 2] = "哈密，巴里坤，伊吾 ";

            aryPhoneAreaCode[3, 0] = "新疆";
            aryPhoneAreaCode[3, 1] = "0903";
            aryPhoneAreaCode[3, 2] = "和田，于田，皮山，洛浦，墨玉，策勒，民丰 ";

            aryPhoneAreaCode[4, 0] = "新疆";
            aryPhoneAreaCode[4, 1] = "0906";
            aryPhoneAreaCode[4, 2] = "阿勒泰，青河，吉木乃，富蕴，布尔津，福海，哈巴河 ";

            aryPhoneAreaCode[5, 0] = "新疆";
            aryPhoneAreaCode[5, 1] = "0908";
            aryPhoneAreaCode[5, 2] = "阿图什，乌恰，阿克陶 ";

            aryPhoneAreaCode[6, 0] = "新疆";
            aryPhoneAreaCode[6, 1] = "0909";
            // Several place lists begin with a space, as this one does. The space is part of the
            // stored text, and only the returned columns 0 and 1 pass through Trim on the way out.
            aryPhoneAreaCode[6, 2] = " 博乐，精河，温泉 ";

            aryPhoneAreaCode[7, 0] = "新疆";
            aryPhoneAreaCode[7, 1] = "0990";
            aryPhoneAreaCode[7, 2] = " 克拉玛依，和布克塞尔 ";

            aryPhoneAreaCode[8, 0] = "新疆";
            aryPhoneAreaCode[8, 1] = "0992";
            aryPhoneAreaCode[8, 2] = " 奎屯，乌苏 ";

            aryPhoneAreaCode[9, 0] = "新疆";
            aryPhoneAreaCode[9, 1] = "0993";
            aryPhoneAreaCode[9, 2] = " 石河子，沙湾 ";

            aryPhoneAreaCode[10, 0] = "新疆";
            aryPhoneAreaCode[10, 1] = "0994";
            aryPhoneAreaCode[10, 2] = " 昌合，奇台，玛纳斯，吉木萨尔，阜康，呼图壁，木垒，米泉 ";

            aryPhoneAreaCode[11, 0] = "新疆";
            aryPhoneAreaCode[11, 1] = "0995";
            aryPhoneAreaCode[11, 2] = " 吐鲁番，鄯善，托克逊 ";

            aryPhoneAreaCode[12, 0] = "新疆";
            aryPhoneAreaCode[12, 1] = "0996";
            aryPhoneAreaCode[12, 2] = " 库尔勒，尉犁，轮台，焉耆，博湖，和静，若羌，和硕，且末 ";

            aryPhoneAreaCode[13, 0] = "新疆";
            aryPhoneAreaCode[13, 1] = "0997";
            aryPhoneAreaCode[13, 2] = " 阿克苏，库车，新和，沙雅，拜城，阿瓦提，乌什，柯坪，阿合奇，温宿 ";

            aryPhoneAreaCode[14, 0] = "新疆";
            aryPhoneAreaCode[14, 1] = "0998";
            aryPhoneAreaCode[14, 2] = " 喀什，巴楚，莎车，疏勒，疏附，叶城，塔什库尔干，麦盖提，岳普湖，伽师，英吉沙，泽普 ";

            aryPhoneAreaCode[15, 0] = "新疆";
            aryPhoneAreaCode[15, 1] = "0999";
            aryPhoneAreaCode[15, 2] = " 伊宁，尼勒克，特克斯，昭苏，察布查尔，霍城，新源，巩留 ";

            // Rows are grouped by province text but are not sorted by code within a group; here
            // 0931 comes before 0930. Every code is tested with the same comma anchor, so order
            // only matters where two rows could match the same number.
            aryPhoneAreaCode[16, 0] = "甘肃";
            aryPhoneAreaCode[16, 1] = "0931";
            // This list uses ASCII commas while the rows above use full-width ones. The lookup
            // never splits this column, so either separator works.
            aryPhoneAreaCode[16, 2] = " 兰州,红古区,皋兰,榆中,永登 ";

            aryPhoneAreaCode[17, 0] = "甘肃";
            aryPhoneAreaCode[17, 1] = "0930";
            aryPhoneAreaCode[17, 2] = " 临夏,永靖,和政,东乡,康乐,广河,临夏县,积石山 ";

            aryPhoneAreaCode[18, 0] = "甘肃";
            aryPhoneAreaCode[18, 1] = "0932";
            aryPhoneAreaCode[18, 2] = " 定西,陇西,漳县,通渭,岷县,临洮,渭源 ";

            aryPhoneAreaCode[19, 0] = "甘肃";
            aryPhoneAreaCode[19, 1] = "0933";
            aryPhoneAreaCode[19, 2] = " 平凉,静宁,泾川,灵台,崇信,华亭,庄浪 ";

            aryPhoneAreaCode[20, 0] = "甘肃";
            aryPhoneAreaCode[20, 1] = "0934";
            aryPhoneAreaCode[20, 2] = " 西峰,庆阳,宁县,镇原,环县,合水,正宁,华池 ";

            aryPhoneAreaCode[21, 0] = "甘肃";
            aryPhoneAreaCode[21, 1] = "0935";
            aryPhoneAreaCode[21, 2] = " 金昌武威,武威,金川(金昌),永昌,民勤,天祝,古浪 ";

            aryPhoneAreaCode[22, 0] = "甘肃";
            aryPhoneAreaCode[22, 1] = "0936";
            aryPhoneAreaCode[22, 2] = " 张掖,山丹,高台,肃南,民乐,临泽 ";

            aryPhoneAreaCode[23, 0] = "甘肃";
            aryPhoneAreaCode[23, 1] = "0937";
            aryPhoneAreaCode[23, 2] = " 酒嘉,酒泉,玉门,安西,敦煌,金塔,肃北,阿克塞,嘉峪关 ";

            aryPhoneAreaCode[24, 0] = "甘肃";
            aryPhoneAreaCode[24, 1] = "0938";
            aryPhoneAreaCode[24, 2] = " 天水,甘谷,秦安,武山,张家川,清水 ";

            aryPhoneAreaCode[25, 0] = "甘肃";
            aryPhoneAreaCode[25, 1] = "0939";
            aryPhoneAreaCode[25, 2] = " 武都,成县,康县,文县,宕昌,西和,礼县,徽县,两当 ";

            aryPhoneAreaCode[26, 0] = "甘肃";
            aryPhoneAreaCode[26, 1] = "0941";
            aryPhoneAreaCode[26, 2] = " 甘南州,夏河,临潭,舟曲,碍曲,玛曲,卓尼,迭部 ";

            aryPhoneAreaCode[27, 0] = "甘肃";
            aryPhoneAreaCode[27, 1] = "0943";
            aryPhoneAreaCode[27, 2] = " 白银,平川,靖远,景泰,会宁 ";

            aryPhoneAreaCode[28, 0] = "内蒙古";
            aryPhoneAreaCode[28, 1] = "内蒙";
            aryPhoneAreaCode[28, 2] = "古";

            aryPhoneAreaCode[29, 0] = "内蒙古";
            // A number starting 0471 reaches this row after testing every earlier row. The
            // province text returned comes from column 0 of the matching row itself, so rows of
            // one province need not sit next to each other for the result to be correct.
            aryPhoneAreaCode[29, 1] = "0471";
            aryPhoneAreaCode[29, 2] = " 呼和浩特,土默特左旗,和林,托克托,鄂托克前旗,清水河,武川 ";

            aryPhoneAreaCode[30, 0] = "内蒙古";
            aryPhoneAreaCode[30, 1] = "0470";
            aryPhoneAreaCode[30, 2] = " 海拉尔,牙克石,陈巴尔虎旗,扎兰屯,新巴尔虎左旗,根河,新巴尔虎右旗,伊敏,满洲里,额尔古纳右旗,阿荣旗,鄂温克,莫力达瓦,鄂伦春 ";

            aryPhoneAreaCode[31, 0] = "内蒙古";
            aryPhoneAreaCode[31, 1] = "0472";
            aryPhoneAreaCode[31, 2] = " 包头,达尔罕茂明安联合旗,固阳,白云鄂博,土默特右旗 ";

            aryPhoneAreaCode[32, 0] = "内蒙古";
            aryPhoneAreaCode[32, 1] = "0473";
            aryPhoneAreaCode[32, 2] = " 乌海 ";

            aryPhoneAreaCode[33, 0] = "内蒙古";
            aryPhoneAreaCode[33, 1] = "0474";
            aryPhoneAreaCode[33, 2] = " 集宁,丰镇,卓资,商都,兴和,察哈尔右翼前旗,四子王旗,察哈尔右翼中旗,凉城,化德,察哈尔右翼后旗 ";

            aryPhoneAreaCode[34, 0] = "内蒙古";
            aryPhoneAreaCode[34, 1] = "0475";
            aryPhoneAreaCode[34, 2] = " 通辽,开鲁,库伦旗,奈曼旗,科尔沁左翼中旗,霍林郭勒,科尔沁左翼后旗,扎鲁特旗 ";

            aryPhoneAreaCode[35, 0] = "内蒙古";
            aryPhoneAreaCode[35, 1] = "0476";
            aryPhoneAreaCode[35, 2] = " 赤峰,喀喇沁,阿鲁科尔沁旗,克什克腾旗,翁牙特旗,宁城,巴林左旗,巴林右旗,敖汉旗,林西 ";

            aryPhoneAreaCode[36, 0] = "内蒙古";
            aryPhoneAreaCode[36, 1] = "0477";
            aryPhoneAreaCode[36, 2] = " 准格尔,杭锦旗,伊金霍洛旗,薛家湾,鄂托克旗,达拉特旗,乌审,东胜 ";

            aryPhoneAreaCode[37, 0] = "内蒙古";
            aryPhoneAreaCode[37, 1] = "0478";
            aryPhoneAreaCode[37, 2] = " 临河,乌拉特前旗,杭锦后旗,乌拉特中旗,乌拉特后旗,五原,磴口 ";

            aryPhoneAreaCode[38, 0] = "内蒙古";
            aryPhoneAreaCode[38, 1] = "0479";
            aryPhoneAreaCode[38, 2] = " 锡林浩特,苏尼特左旗,苏尼特右旗,二连浩特,镶黄旗,东乌珠穆沁旗,西乌珠穆沁旗,阿巴嘎,正镶白,正蓝旗,多伦,太仆寺 ";

            aryPhoneAreaCode[39, 0] = "内蒙古";
            aryPhoneAreaCode[39, 1] = "0482";
            aryPhoneAreaCode[39, 2] = " 乌兰浩特,扎赉特旗,阿尔山,科尔沁右翼中旗，突泉 ";

            aryPhoneAreaCode[40, 0] = "内蒙古";
            aryPhoneAreaCode[40, 1] = "0483";
            aryPhoneAreaCode[40, 2] = " 阿拉善左旗,阿拉善右旗,额济纳旗 ";

            // Each row in this group carries its own copy of the province text in column 0.
            // Changing a province label means editing that column in every row of the group,
            // because nothing derives it from the grouping.
            aryPhoneAreaCode[41, 0] = "黑龙江";
            aryPhoneAreaCode[41, 1] = "0451";
            aryPhoneAreaCode[41, 2] = " 哈尔滨市,松北,道里,南岗,道外,香坊,动力,平房,呼兰,阿城,双城,尚志,五常,依兰,方正,宾县,巴彦,木兰,通河,延寿 ";

            aryPhoneAreaCode[42, 0] = "黑龙江";
            aryPhoneAreaCode[42, 1] = "0452";
            aryPhoneAreaCode[42, 2] = " 齐齐哈尔市,龙沙,建华,铁锋,昂昂溪,富拉尔基,碾子山,梅里斯达斡尔族,讷河,龙江,依安,泰来,甘南,富裕,克山,克东,拜泉 ";

            aryPhoneAreaCode[43, 0] = "黑龙江";
            aryPhoneAreaCode[43, 1] = "0453";
            aryPhoneAreaCode[43, 2] = " 牡丹江市,爱民区,东安区,阳明区,西安区,绥芬河市,海林市,宁安市,穆棱市,东宁县,林口县 ";

            aryPhoneAreaCode[44, 0] = "黑龙江";
            aryPhoneAreaCode[44, 1] = "0454";
            aryPhoneAreaCode[44, 2] = " 佳木斯市,前进区,永红区,向阳区,东风区,郊区,同江市,富锦市,桦南县,桦川县,汤原县,抚远县 ";

            aryPhoneAreaCode[45, 0] = "黑龙江";
            aryPhoneAreaCode[45, 1] = "0455";
            aryPhoneAreaCode[45, 2] = " 绥化市,北林区,安达市,肇东市,海伦市,望奎县,兰西县,青冈县,庆安县,明水县,绥棱县 ";

            aryPhoneAreaCode[46, 0] = "黑龙江";
            aryPhoneAreaCode[46, 1] = "0456";
            aryPhoneAreaCode[46, 2] = " 黑河市,爱辉区,北安市,五大连池市,嫩江县,逊克县,孙吴县 ";

            aryPhoneAreaCode[47, 0] = "黑龙江";
            aryPhoneAreaCode[47, 1] = "0457";
            aryPhoneAreaCode[47, 2] = " 大兴安岭地区,呼玛县,塔河县,漠河县,加格达奇区,松岭区,新林区,呼中区 ";

            aryPhoneAreaCode[48, 0] = "黑龙江";
            aryPhoneAreaCode[48, 1] = "0458";
            aryPhoneAreaCode[48, 2] = " 伊春市,伊春区,南岔区,友好区,西林区,翠峦区,新青区,美溪区,金山屯区,五营区,乌马河区,汤旺河区,带岭区,乌伊岭区,红星区,上甘岭区,铁力市,嘉荫县 ";

            aryPhoneAreaCode[49, 0] = "黑龙江";
            aryPhoneAreaCode[49, 1] = "0459";
            aryPhoneAreaCode[49, 2] = " 大庆市,萨尔图区,龙凤区,让胡路区,红岗区,大同区,肇州县,肇源县,林甸县,杜尔伯特蒙古族自治县 ";

            aryPhoneAreaCode[50, 0] = "黑龙江";
            aryPhoneAreaCode[50, 1] = "0464";
            aryPhoneAreaCode[50, 2] = " 七台河市,桃山区,新兴区,茄子河区,勃利县 ";

            aryPhoneAreaCode[51, 0] = "黑龙江";
            aryPhoneAreaCode[51, 1] = "0467";
            aryPhoneAreaCode[51, 2] = " 鸡西市,鸡冠区,恒山区,滴道区,梨树区,城子河区,麻山区,虎林市,密山市,鸡东县 ";

            aryPhoneAreaCode[52, 0] = "黑龙江";
            aryPhoneAreaCode[52, 1] = "0469";
            aryPhoneAreaCode[52, 2] = " 双鸭山市,尖山区,岭东区,四方台区,宝山区,集贤县,友谊县,宝清县,饶河县 ";

            aryPhoneAreaCode[53, 0] = "黑龙江";
            aryPhoneAreaCode[53, 1] = "0468";
            aryPhoneAreaCode[53, 2] = " 鹤岗市,兴山区,向阳区,工农区,南山区,兴安区,东山区,萝北县,绥滨县 ";

            aryPhoneAreaCode[54, 0] = "吉林";
            // A number such as "043112345678" becomes ",043112345678" and contains ",0431" at
            // index 0, so this row returns 吉林 and "0431", provided no earlier row matched first.
            aryPhoneAreaCode[54, 1] = "0431";
            aryPhoneAreaCode[54, 2] = " 长春,德惠,农安,九台,榆树 ";

            aryPhoneAreaCode[55, 0] = "吉林";
            aryPhoneAreaCode[55, 1] = "0432";
            aryPhoneAreaCode[55, 2] = " 永吉,磬石,桦甸,蛟河,舒兰,吉林市 ";

            aryPhoneAreaCode[56, 0] = "吉林";
            aryPhoneAreaCode[56, 1] = "0433";
            aryPhoneAreaCode[56, 2] = " 汪清,和龙,敦化,安图,图门,龙井,延吉市 ";

            aryPhoneAreaCode[57, 0] = "吉林";
            aryPhoneAreaCode[57, 1] = "0434";
            aryPhoneAreaCode[57, 2] = " 四平市,双辽,梨树,公主岭,伊通 ";

            aryPhoneAreaCode[58, 0] = "吉林";
            aryPhoneAreaCode[58, 1] = "0435";
            aryPhoneAreaCode[58, 2] = " 通北,通化县,集安 ";

            aryPhoneAreaCode[59, 0] = "吉林";
            aryPhoneAreaCode[59, 1] = "0436";
            aryPhoneAreaCode[59, 2] = " 白城,洮南,镇赉,通榆,大安 ";

            aryPhoneAreaCode[60, 0] = "吉林";
            aryPhoneAreaCode[60, 1] = "0437";
            aryPhoneAreaCode[60, 2] = " 辽源,东丰 ";

            aryPhoneAreaCode[61, 0] = "吉林";
            aryPhoneAreaCode[61, 1] = "0438";
            aryPhoneAreaCode[61, 2] = " 松原,前郭,长岭,乾安,扶余 ";

            aryPhoneAreaCode[62, 0] = "吉林";
            aryPhoneAreaCode[62, 1] = "0439";
            aryPhoneAreaCode[62, 2] = " 白山,江源,临江,靖余,长白,抚松 ";

            aryPhoneAreaCode[63, 0] = "吉林";
            aryPhoneAreaCode[63, 1] = "0440";
            aryPhoneAreaCode[63, 2] = " 珲春 ";

            aryPhoneAreaCode[64, 0] = "吉林";
            aryPhoneAreaCode[64, 1] = "0448";
            aryPhoneAreaCode[64, 2] = " 梅河口,柳河,辉南 ";

            aryPhoneAreaCode[65, 0] = "辽宁";
            // Stored as "024 " with a trailing space. isPhoneNumber trims it to "024", so
            // "02412345678" becomes ",02412345678", contains ",024" at index 0 and returns
            // province 辽宁 with sCityCode "024". The trailing space never reaches the caller.
            aryPhoneAreaCode[65, 1] = "024 ";
            aryPhoneAreaCode[65, 2] = " 沈阳，新民，辽中，康平，法库 ";

            aryPhoneAreaCode[66, 0] = "辽宁";
            aryPhoneAreaCode[66, 1] = "0410";
            aryPhoneAreaCode[66, 2] = " 铁岭，昌图，铁法，开原，西丰，铁岭县 ";

            aryPhoneAreaCode[67, 0] = "辽宁";
            aryPhoneAreaCode[67, 1] = "0411";
            aryPhoneAreaCode[67, 2] = " 大连，庄河，普兰店，瓦房店，长海 ";

            aryPhoneAreaCode[68, 0] = "辽宁";
            aryPhoneAreaCode[68, 1] = "0412";
            aryPhoneAreaCode[68, 2] = " 鞍山，海城，台安，岫岩 ";

            aryPhoneAreaCode[69, 0] = "辽宁";
            aryPhoneAreaCode[69, 1] = "0413";
            aryPhoneAreaCode[69, 2] = " 抚顺，清原，新宾，抚顺县 ";

            aryPhoneAreaCode[70, 0] = "辽宁";
            aryPhoneAreaCode[70, 1] = "0414";
            aryPhoneAreaCode[70, 2] = " 本溪，本溪县，桓仁 ";

            aryPhoneAreaCode[71, 0] = "辽宁";
            aryPhoneAreaCode[71, 1] = "0415";
            aryPhoneAreaCode[71, 2] = " 丹东，凤城，东港，宽甸 ";

            aryPhoneAreaCode[72, 0] = "辽宁";
            aryPhoneAreaCode[72, 1] = "0416";
            aryPhoneAreaCode[72, 2] = " 锦州，凌海，义县，北宁，黑山 ";

            aryPhoneAreaCode[73, 0] = "辽宁";
            aryPhoneAreaCode[73, 1] = "0417";
            aryPhoneAreaCode[73, 2] = " 营口市，大石桥，盖州 ";

            aryPhoneAreaCode[74, 0] = "辽宁";
            aryPhoneAreaCode[74, 1] = "0418";
            aryPhoneAreaCode[74, 2] = " 阜新，阜新县，彰武 ";

            aryPhoneAreaCode[75, 0] = "辽宁";
            aryPhoneAreaCode[75, 1] = "0419";
            aryPhoneAreaCode[75, 2] = " 辽阳，辽阳县，灯搭 ";

            aryPhoneAreaCode[76, 0] = "辽宁";
            aryPhoneAreaCode[76, 1] = "0421";
            aryPhoneAreaCode[76, 2] = " 朝阳市，朝阳县，建平，北票，凌源，喀左 ";

            aryPhoneAreaCode[77, 0] = "辽宁";
            aryPhoneAreaCode[77, 1] = "0427";
            aryPhoneAreaCode[77, 2] = " 盘锦，大洼，盘山 ";

            aryPhoneAreaCode[78, 0] = "辽宁";
            aryPhoneAreaCode[78, 1] = "0429";
            aryPhoneAreaCode[78, 2] = " 葫芦岛，兴城，绥中，建昌 ";

            aryPhoneAreaCode[79, 0] = "天津";
            // Three-digit codes are stored with a trailing space like this one. After trimming,
            // ",022" is found in any number that starts with 022, whatever digits follow.
            aryPhoneAreaCode[79, 1] = "022 ";
            aryPhoneAreaCode[79, 2] = "天津市，和平区,河北区,河东区,河西区,南开区,红桥区,塘沽区,汉沽区,大港区,东丽区,西青区,津南区,北辰区,武清区,宝坻区,蓟县,静海,宁河县 ";

            aryPhoneAreaCode[80, 0] = "北京";
            // This is the only row for this province text, so every number that starts with 010
            // and matches no earlier row is reported as 北京 with the trimmed code "010".
            aryPhoneAreaCode[80, 1] = "010 ";
            aryPhoneAreaCode[80, 2] = "北京市,东城区,西城区,崇文区,宣武区,朝阳区,丰台区,石景山区,海淀区,门头沟区,房山区,通州区,顺义区,昌平区,大兴区,怀柔区,平谷区,密云县,延庆县  ";

            aryPhoneAreaCode[81, 0] = "河北";
            // Codes in this group all share their first three digits, and none of them is the
            // beginning of another, so their relative order does not change which row a number
            // matches.
            aryPhoneAreaCode[81, 1] = "0310";
            aryPhoneAreaCode[81, 2] = " 邯郸,武安,临漳,磁县,涉县,永年,鸡泽,曲周,丘县,馆陶,大名,魏县,广平,肥乡,成安 ";

            aryPhoneAreaCode[82, 0] = "河北";
            aryPhoneAreaCode[82, 1] = "0311";
            aryPhoneAreaCode[82, 2] = " 正定,鹿泉,井陉,栾城,藁城,元氏,新乐,无极,深泽,辛集,晋州,赵县,赞皇,高邑,平山,灵寿,行唐,石家庄 ";

            aryPhoneAreaCode[83, 0] = "河北";
            aryPhoneAreaCode[83, 1] = "0312";
            aryPhoneAreaCode[83, 2] = " 保定,满城,清苑,徐水,容城,雄县,高阳,蠡县,顺平,望都,安新,涞水,定兴,涿州,易县,涞源,博野,安国,定州,曲阳,唐县,阜平,高碑店 ";

            aryPhoneAreaCode[84, 0] = "河北";
            aryPhoneAreaCode[84, 1] = "0313";
            aryPhoneAreaCode[84, 2] = " 宣化,怀安,万全,张北,崇礼,赤城,怀来,涿鹿,蔚县,阳原,尚义,康保,沽源,张家口 ";

            aryPhoneAreaCode[85, 0] = "河北";
            aryPhoneAreaCode[85, 1] = "0314";
            aryPhoneAreaCode[85, 2] = " 承德,兴隆,隆化,围场,平泉,宽城,丰宁,滦平,承德县 ";

            aryPhoneAreaCode[86, 0] = "河北";
            aryPhoneAreaCode[86, 1] = "0315";
            aryPhoneAreaCode[86, 2] = " 唐山,滦南,丰南,滦县,丰润,遵化,唐海,乐亭,迁西,迁安,玉田 ";

            aryPhoneAreaCode[87, 0] = "河北";
            aryPhoneAreaCode[87, 1] = "0316";
            aryPhoneAreaCode[87, 2] = " 廊坊,永清,大城,文安,固安,大厂,三河,霸州,香河 ";

            aryPhoneAreaCode[88, 0] = "河北";
            aryPhoneAreaCode[88, 1] = "0317";
            aryPhoneAreaCode[88, 2] = " 沧州,沧县,青县,河间,肃宁,盐山,孟村,南皮,东光,吴桥,泊头,任丘,黄骅,海兴,献县 ";

            aryPhoneAreaCode[89, 0] = "河北";
            aryPhoneAreaCode[89, 1] = "0318";
            aryPhoneAreaCode[89, 2] = " 衡水,饶阳,武强,武邑,阜城,景县,故城,冀州,深县,安平,枣强 ";

            aryPhoneAreaCode[90, 0] = "河北";
            aryPhoneAreaCode[90, 1] = "0319";
            aryPhoneAreaCode[90, 2] = " 邢台,临西,内邱,临城,柏乡,宁晋,隆尧,巨鹿,新河,南宫,清河,威县,广宗,平乡,南和,任县,沙河 ";

            aryPhoneAreaCode[91, 0] = "河北";
            aryPhoneAreaCode[91, 1] = "0335";
            aryPhoneAreaCode[91, 2] = " 昌黎,卢龙,抚宁,青龙,秦皇岛 ";

            aryPhoneAreaCode[92, 0] = "山西";
            // As in other groups, the first row here is not the lowest code; 0351 precedes 0349
            // and 0350. Because the scan tests each row on its own, a number starting 0349 still
            // matches row 93.
            aryPhoneAreaCode[92, 1] = "0351";
            aryPhoneAreaCode[92, 2] = " 太原，娄烦，阳曲，清徐，古交 ";

            aryPhoneAreaCode[93, 0] = "山西";
            aryPhoneAreaCode[93, 1] = "0349";
            aryPhoneAreaCode[93, 2] = " 朔州，怀仁，应县，右玉，山阴 ";

            aryPhoneAreaCode[94, 0] = "山西";
            aryPhoneAreaCode[94, 1] = "0350";
            aryPhoneAreaCode[94, 2] = " 忻州，偏关，静乐，定襄，代县，五台，原平，苛岚，河曲，保德，宁武，神池，五寨，繁峙 ";

            aryPhoneAreaCode[95, 0] = "山西";
            aryPhoneAreaCode[95, 1] = "0352";
            aryPhoneAreaCode[95, 2] = " 大同，天镇，阳高，浑源，广灵，左云，灵丘，大同县 ";

            aryPhoneAreaCode[96, 0] = "山西";
            aryPhoneAreaCode[96, 1] = "0353";
            aryPhoneAreaCode[96, 2] = " 阳泉，平定，孟县 ";

            aryPhoneAreaCode[97, 0] = "山西";
            aryPhoneAreaCode[97, 1] = "0354";
            aryPhoneAreaCode[97, 2] = " 榆次，灵石，和顺，寿阳，昔阳，左权，榆社，太谷，祁县，平遥，介休 ";

            aryPhoneAreaCode[98, 0] = "山西";
            aryPhoneAreaCode[98, 1] = "0355";
            aryPhoneAreaCode[98, 2] = " 长治，平顺，武乡，长子，黎城，襄垣，沁县，沁源，屯留，潞城，壶关，长治县 ";

            aryPhoneAreaCode[99, 0] = "山西";
            aryPhoneAreaCode[99, 1] = "0356";
            aryPhoneAreaCode[99, 2] = " 晋城，沁水，高平，阳城，陵川 ";

            aryPhoneAreaCode[100, 0] = "山西";
            aryPhoneAreaCode[100, 1] = "0357";
            aryPhoneAreaCode[100, 2] = " 临汾，候马，大宁，曲沃，翼城，襄汾，洪洞，霍州，汾西，蒲县，隰阳，永和，乡宁，吉县，安泽，浮山，古县 ";

            aryPhoneAreaCode[101, 0] = "山西";
            aryPhoneAreaCode[101, 1] = "0358";
            aryPhoneAreaCode[101, 2] = " 离石，文水，交城，石楼，方山，临县，汾阳，孝义，交口，中阳，柳林，兴县，岚县 ";

            aryPhoneAreaCode[102, 0] = "山西";
            aryPhoneAreaCode[102, 1] = "0359";
            aryPhoneAreaCode[102, 2] = " 运城，永济，垣曲，新绛，闻喜，夏县，绛县，平陆，万荣，河津，芮城，临猗，稷山 ";

            aryPhoneAreaCode[103, 0] = "陕西";
            // Another three-digit code with a trailing space. Trimming turns it into "029", so the
            // anchored pattern is ",029", and the stored space plays no part in matching.
            aryPhoneAreaCode[103, 1] = "029 ";
            aryPhoneAreaCode[103, 2] = "西安,长安,户县,周至,蓝田,临潼,高陵 ";

            aryPhoneAreaCode[104, 0] = "陕西";
            aryPhoneAreaCode[104, 1] = "0910";
            aryPhoneAreaCode[104, 2] = " 咸阳,永寿,乾县,武功,兴平,彬县,三原,泾阳,礼泉,旬邑,淳化,长武 ";

            aryPhoneAreaCode[105, 0] = "陕西";
            aryPhoneAreaCode[105, 1] = "0911";
            aryPhoneAreaCode[105, 2] = " 延安,黄陵,延川,子长,延长,吴旗,富县,黄龙,宜川,洛川,志丹,甘泉,安塞 ";

            aryPhoneAreaCode[106, 0] = "陕西";
            aryPhoneAreaCode[106, 1] = "0912";
            aryPhoneAreaCode[106, 2] = " 榆林,吴堡,子州,佳县,府谷,横山,米脂,绥德,定边,靖边,神木,清涧 ";

            aryPhoneAreaCode[107, 0] = "陕西";
            aryPhoneAreaCode[107, 1] = "0913";
            aryPhoneAreaCode[107, 2] = " 渭南,华县,大荔,华阴,潼关,富平,澄城,韩城,蒲城,合阳,白水 ";

            aryPhoneAreaCode[108, 0] = "陕西";
            aryPhoneAreaCode[108, 1] = "0914";
            aryPhoneAreaCode[108, 2] = " 商州（商洛）,丹凤,洛南,商南,柞水,镇安,山阳 ";

            aryPhoneAreaCode[109, 0] = "陕西";
            aryPhoneAreaCode[109, 1] = "0915";
            aryPhoneAreaCode[109, 2] = " 安康,平利,岚皋,宁陕,汉阴,旬阳,紫阳,石泉,白河,镇坪 ";

            aryPhoneAreaCode[110, 0] = "陕西";
            aryPhoneAreaCode[110, 1] = "0916";
            aryPhoneAreaCode[110, 2] = " 汉中,南郑,城固,洋县,西乡,镇巴,勉县,留坝,佛坪,宁强,略阳 ";

            aryPhoneAreaCode[111, 0] = "陕西";
            aryPhoneAreaCode[111, 1] = "0917";
            aryPhoneAreaCode[111, 2] = " 宝鸡,扶风,凤县,陇县,千阳,太白,麟游,眉县,凤翔,岐山,宝鸡县 ";

            aryPhoneAreaCode[112, 0] = "陕西";
            aryPhoneAreaCode[112, 1] = "0919";
            aryPhoneAreaCode[112, 2] = " 楚铜川,宜君,耀县 ";

            aryPhoneAreaCode[113, 0] = "宁夏";
            // A number starting 0951 passes all 113 earlier rows before matching here. Each test
            // is an IndexOf on a short string, so the cost of a lookup grows with a row's position
            // in the table.
            aryPhoneAreaCode[113, 1] = "0951";
            aryPhoneAreaCode[113, 2] = " 银川,贺兰,永宁 ";

            aryPhoneAreaCode[114, 0] = "宁夏";
            aryPhoneAreaCode[114, 1] = "0952";
            aryPhoneAreaCode[114, 2] = " 石嘴山,平罗,陶乐,惠农 ";

            aryPhoneAreaCode[115, 0] = "宁夏";
            aryPhoneAreaCode[115, 1] = "0953";
            aryPhoneAreaCode[115, 2] = " 吴忠,灵武,盐池,中宁,中卫,同心,青铜峡 ";

            aryPhoneAreaCode[116, 0] = "宁夏";
            aryPhoneAreaCode[116, 1] = "0954";
            aryPhoneAreaCode[116, 2] = " 固源,海源,西吉,隆德,泾源,彭阳 ";

            aryPhoneAreaCode[117, 0] = "青海";
            // Codes in this group run from 0970 to 0979 and skip 0978; a number starting with a
            // code that no row holds makes isPhoneNumber return false with empty province and
            // code.
            aryPhoneAreaCode[117, 1] = "0970";
            aryPhoneAreaCode[117, 2] = " 海晏(西海镇),祁连,刚察,门源 ";

            aryPhoneAreaCode[118, 0] = "青海";
            aryPhoneAreaCode[118, 1] = "0971";
            aryPhoneAreaCode[118, 2] = " 西宁,大通,湟中,湟源 ";

            aryPhoneAreaCode[119, 0] = "青海";
            aryPhoneAreaCode[119, 1] = "0972";
            aryPhoneAreaCode[119, 2] = " 海东,乐都,互助,民和,循化,化隆 ";

            aryPhoneAreaCode[120, 0] = "青海";
            aryPhoneAreaCode[120, 1] = "0973";
            aryPhoneAreaCode[120, 2] = " 同仁,尖扎,泽库,李家峡,河南 ";

            aryPhoneAreaCode[121, 0] = "青海";
            aryPhoneAreaCode[121, 1] = "0974";
            aryPhoneAreaCode[121, 2] = " 共和,兴海,龙羊峡,贵德,贵南,同德 ";

            aryPhoneAreaCode[122, 0] = "青海";
            aryPhoneAreaCode[122, 1] = "0975";
            aryPhoneAreaCode[122, 2] = " 玛沁,达日,甘德,久治,玛多,班多 ";

            aryPhoneAreaCode[123, 0] = "青海";
            aryPhoneAreaCode[123, 1] = "0976";
            aryPhoneAreaCode[123, 2] = " 玉树,治多,称多,襄谦,杂多,曲麻菜 ";

            aryPhoneAreaCode[124, 0] = "青海";
            aryPhoneAreaCode[124, 1] = "0977";
            aryPhoneAreaCode[124, 2] = " 德令哈,乌兰,都兰,天峻,茫崖,大柴旦,冷湖 ";

            aryPhoneAreaCode[125, 0] = "青海";
            aryPhoneAreaCode[125, 1] = "0979";
            aryPhoneAreaCode[125, 2] = " 格尔木 ";

            aryPhoneAreaCode[126, 0] = "西藏";
            // Column 2 can repeat between rows, as the two rows after this one show. Only columns
            // 0 and 1 are returned, so identical place lists do not affect the result.
            aryPhoneAreaCode[126, 1] = "0891";
            aryPhoneAreaCode[126, 2] = " 拉萨 ";

            aryPhoneAreaCode[127, 0] = "西藏";
            aryPhoneAreaCode[127, 1] = "0892";
            aryPhoneAreaCode[127, 2] = " 山南 ";

            aryPhoneAreaCode[128, 0] = "西藏";
            aryPhoneAreaCode[128, 1] = "0893";
            aryPhoneAreaCode[128, 2] = " 山南 ";

            aryPhoneAreaCode[129, 0] = "西藏";
            aryPhoneAreaCode[129, 1] = "0894";
            aryPhoneAreaCode[129, 2] = " 南 ";

            aryPhoneAreaCode[130, 0] = "西藏";
            aryPhoneAreaCode[130, 1] = "0895";
            aryPhoneAreaCode[130, 2] = " 昌都 ";

            aryPhoneAreaCode[131, 0] = "西藏";
            aryPhoneAreaCode[131, 1] = "0896";
            aryPhoneAreaCode[131, 2] = " 昌都 ";

            aryPhoneAreaCode[132, 0] = "西藏";
            aryPhoneAreaCode[132, 1] = "0897";
            aryPhoneAreaCode[132, 2] = " 阿里 ";

            aryPhoneAreaCode[133, 0] = "西藏";
            // Five-digit codes such as this one go through the same anchored search. "08017123456"
            // becomes ",08017123456" and matches ",08017". No earlier row's code is the beginning
            // of 08017, so no earlier row can intercept such a number.
            aryPhoneAreaCode[133, 1] = "08017";
            aryPhoneAreaCode[133, 2] = " 尼木 ";

            aryPhoneAreaCode[134, 0] = "西藏";
            aryPhoneAreaCode[134, 1] = "08020";
            aryPhoneAreaCode[134, 2] = " 萨嘎 ";

            aryPhoneAreaCode[135, 0] = "西藏";
            aryPhoneAreaCode[135, 1] = "08024";
            aryPhoneAreaCode[135, 2] = " 萨迦 ";

            aryPhoneAreaCode[136, 0] = "西藏";
            aryPhoneAreaCode[136, 1] = "08026";
            aryPhoneAreaCode[136, 2] = " 定日 ";

            aryPhoneAreaCode[137, 0] = "西藏";
            aryPhoneAreaCode[137, 1] = "08028";
            aryPhoneAreaCode[137, 2] = " 吉隆 ";

            aryPhoneAreaCode[138, 0] = "西藏";
            aryPhoneAreaCode[138, 1] = "08030";
            aryPhoneAreaCode[138, 2] = " 错那 ";

            aryPhoneAreaCode[139, 0] = "西藏";
            aryPhoneAreaCode[139, 1] = "08032";
            aryPhoneAreaCode[139, 2] = " 拉孜 ";

            aryPhoneAreaCode[140, 0] = "西藏";
            aryPhoneAreaCode[140, 1] = "08034";
            aryPhoneAreaCode[140, 2] = " 南木林 ";

            aryPhoneAreaCode[141, 0] = "西藏";
            aryPhoneAreaCode[141, 1] = "08044";
            aryPhoneAreaCode[141, 2] = " 墨脱 ";

            aryPhoneAreaCode[142, 0] = "西藏";
            aryPhoneAreaCode[142, 1] = "08048";
            aryPhoneAreaCode[142, 2] = " 浪卡子 ";

            aryPhoneAreaCode[143, 0] = "西藏";
            aryPhoneAreaCode[143, 1] = "08050";
            aryPhoneAreaCode[143, 2] = " 类乌齐 ";

            aryPhoneAreaCode[144, 0] = "西藏";
            aryPhoneAreaCode[144, 1] = "08053";
            aryPhoneAreaCode[144, 2] = " 贡觉 ";

            aryPhoneAreaCode[145, 0] = "西藏";
            aryPhoneAreaCode[145, 1] = "08055";
            aryPhoneAreaCode[145, 2] = " 左贡 ";

            aryPhoneAreaCode[146, 0] = "西藏";
            aryPhoneAreaCode[146, 1] = "08057";
            aryPhoneAreaCode[146, 2] = " 洛隆 ";

            aryPhoneAreaCode[147, 0] = "西藏";
            aryPhoneAreaCode[147, 1] = "08059";
            aryPhoneAreaCode[147, 2] = " 丁青 ";

            aryPhoneAreaCode[148, 0] = "西藏";
            aryPhoneAreaCode[148, 1] = "08061";
            aryPhoneAreaCode[148, 2] = " 巴青 ";

            aryPhoneAreaCode[149, 0] = "西藏";
            aryPhoneAreaCode[149, 1] = "08063";
            aryPhoneAreaCode[149, 2] = " 嘉黎 ";

            aryPhoneAreaCode[150, 0] = "西藏";
            aryPhoneAreaCode[150, 1] = "08067";
            aryPhoneAreaCode[150, 2] = " 班戈 ";

            aryPhoneAreaCode[151, 0] = "西藏";
            aryPhoneAreaCode[151, 1] = "08069";
            aryPhoneAreaCode[151, 2] = " 措勤 ";

            aryPhoneAreaCode[152, 0] = "西藏";
            aryPhoneAreaCode[152, 1] = "08071";
            aryPhoneAreaCode[152, 2] = " 扎达 ";

            aryPhoneAreaCode[153, 0] = "西藏";
            aryPhoneAreaCode[153, 1] = "08074";
            aryPhoneAreaCode[153, 2] = " 樟木 ";

            aryPhoneAreaCode[154, 0] = "西藏";
            aryPhoneAreaCode[154, 1] = "08076";
            aryPhoneAreaCode[154, 2] = " 改则 ";

            aryPhoneAreaCode[155, 0] = "西藏";
            aryPhoneAreaCode[155, 1] = "08078";
            aryPhoneAreaCode[155, 2] = " 索县 ";

            aryPhoneAreaCode[156, 0] = "西藏";
            aryPhoneAreaCode[156, 1] = "08082";
            aryPhoneAreaCode[156, 2] = " 盐井 ";

            aryPhoneAreaCode[157, 0] = "四川";
            // Stored with a trailing space and trimmed to "028" when read, so a number
            // "02887654321" matches this row and is reported as 四川 with "028".
            aryPhoneAreaCode[157, 1] = "028 ";
            aryPhoneAreaCode[157, 2] = " 成都,温江,新津,郫县,新都,大邑,邛崃,蒲江,金堂,双流,彭州(彭县),都江堰,崇州(崇庆) ";

            aryPhoneAreaCode[158, 0] = "四川";
            aryPhoneAreaCode[158, 1] = "0812";
            aryPhoneAreaCode[158, 2] = " 攀枝花,米易,盐边 ";

            aryPhoneAreaCode[159, 0] = "四川";
            aryPhoneAreaCode[159, 1] = "0813";
            aryPhoneAreaCode[159, 2] = " 自贡,富顺,荣县 ";

            aryPhoneAreaCode[160, 0] = "四川";
            aryPhoneAreaCode[160, 1] = "0816";
            aryPhoneAreaCode[160, 2] = " 绵阳,安县,江油,梓潼,平武,三台,盐亭 ";

            aryPhoneAreaCode[161, 0] = "四川";
            aryPhoneAreaCode[161, 1] = "0817";
            aryPhoneAreaCode[161, 2] = " 南充,西充,南部,阆中,营山,蓬安,仪陇 ";

            aryPhoneAreaCode[162, 0] = "四川";
            aryPhoneAreaCode[162, 1] = "0818";
            aryPhoneAreaCode[162, 2] = " 宣汉,开江,万源,大竹,渠县,达川（达县） ";

            aryPhoneAreaCode[163, 0] = "四川";
            aryPhoneAreaCode[163, 1] = "0825";
            aryPhoneAreaCode[163, 2] = " 遂宁,蓬溪,射洪 ";

            aryPhoneAreaCode[164, 0] = "四川";
            aryPhoneAreaCode[164, 1] = "0826";
            aryPhoneAreaCode[164, 2] = " 广安,岳池,武胜,华蓥,邻水 ";

            aryPhoneAreaCode[165, 0] = "四川";
            aryPhoneAreaCode[165, 1] = "0827";
            aryPhoneAreaCode[165, 2] = " 巴中,平昌,通江,南江 ";

            aryPhoneAreaCode[166, 0] = "四川";
            aryPhoneAreaCode[166, 1] = "0830";
            aryPhoneAreaCode[166, 2] = " 泸州,纳溪,叙永,古蔺,合江 ";

            aryPhoneAreaCode[167, 0] = "四川";
            aryPhoneAreaCode[167, 1] = "0831";
            aryPhoneAreaCode[167, 2] = " 宜宾,南溪,屏山,兴文,长宁,珙县,高县,筠连,江安,宜宾县 ";

            aryPhoneAreaCode[168, 0] = "四川";
            aryPhoneAreaCode[168, 1] = "0832";
            aryPhoneAreaCode[168, 2] = " 内江,资中,资阳,简阳,威远,隆昌,安岳,乐至 ";

            aryPhoneAreaCode[169, 0] = "四川";
            aryPhoneAreaCode[169, 1] = "0833";
            aryPhoneAreaCode[169, 2] = " 乐山,眉山,仁寿,井研,洪雅,峨边,沐川,彭山,青神,峨嵋山丹棱,马边,犍为,夹江,金口河 ";

            aryPhoneAreaCode[170, 0] = "四川";
            aryPhoneAreaCode[170, 1] = "0834";
            aryPhoneAreaCode[170, 2] = " 西昌,宁南,盐源,昭觉,甘洛,会理,会东,冕宁,德昌,木里,越西,雷波,喜德,普格,布拖,金阳,美姑 ";

            aryPhoneAreaCode[171, 0] = "四川";
            aryPhoneAreaCode[171, 1] = "0835";
            aryPhoneAreaCode[171, 2] = " 雅安,石棉,宝兴,名山,荥经,汉源,天全,芦山 ";

            aryPhoneAreaCode[172, 0] = "四川";
            aryPhoneAreaCode[172, 1] = "0836";
            aryPhoneAreaCode[172, 2] = " 康定 ";

            aryPhoneAreaCode[173, 0] = "四川";
            aryPhoneAreaCode[173, 1] = "0837";
            aryPhoneAreaCode[173, 2] = " 马尔康,金川,阿坝,红原,若尔盖,黑水,壤塘,理县,汶川,茂县,松潘,小金,九寨沟县（南坪） ";

            aryPhoneAreaCode[174, 0] = "四川";
            aryPhoneAreaCode[174, 1] = "0838";
            aryPhoneAreaCode[174, 2] = " 德阳,广汉,什邡,绵竹,中江 ";

            aryPhoneAreaCode[175, 0] = "四川";
            aryPhoneAreaCode[175, 1] = "0839";
            aryPhoneAreaCode[175, 2] = " 广元,剑阁,旺苍,青川,苍溪 ";

            aryPhoneAreaCode[176, 0] = "重庆";
            // Trimmed to "023" at lookup. This row's place list begins with no space, unlike most
            // rows, which makes no difference because column 2 is not matched.
            aryPhoneAreaCode[176, 1] = "023 ";
            aryPhoneAreaCode[176, 2] = "重庆市,江北,巴县,北碚,永川,綦江,长寿,南桐,双桥,江津,合川,潼南,铜梁,壁山,荣昌,大足,黔江,彭水,秀山,酉阳,万县,开县,粱平,忠县,云阳,奉节,巫山,巫溪,城口,南川,丰都,石柱,垫江,武隆,涪陵 ";

            aryPhoneAreaCode[177, 0] = "湖北";
            // Trimmed to "027" at lookup. Because the anchor is a comma at the start of the
            // number, a number that only contains 027 further in, such as "1027...", does not
            // match this row.
            aryPhoneAreaCode[177, 1] = "027 ";
            aryPhoneAreaCode[177, 2] = "武汉,武昌县,新洲,蔡甸,黄陂 ";

            aryPhoneAreaCode[178, 0] = "湖北";
            aryPhoneAreaCode[178, 1] = "0710";
            aryPhoneAreaCode[178, 2] = " 襄樊,襄阳,枣阳,宜城,南樟,保康,谷城,老河口 ";

            aryPhoneAreaCode[179, 0] = "湖北";
            aryPhoneAreaCode[179, 1] = "0711";
            aryPhoneAreaCode[179, 2] = " 鄂州 ";

            aryPhoneAreaCode[180, 0] = "湖北";
            aryPhoneAreaCode[180, 1] = "0712";
            aryPhoneAreaCode[180, 2] = " 孝感,大悟,汉川,应城,云梦,安陆,广水 ";

            aryPhoneAreaCode[181, 0] = "湖北";
            aryPhoneAreaCode[181, 1] = "0713";
            aryPhoneAreaCode[181, 2] = " 黄冈（黄州）,麻城,红安,浠水,罗田,英山,蕲春,黄梅,武穴,团凤 ";

            aryPhoneAreaCode[182, 0] = "湖北";
            aryPhoneAreaCode[182, 1] = "0714";
            aryPhoneAreaCode[182, 2] = " 黄石,大治,阳新 ";

            aryPhoneAreaCode[183, 0] = "湖北";
            aryPhoneAreaCode[183, 1] = "0715";
            aryPhoneAreaCode[183, 2] = " 咸宁,通山,崇阳,通城,蒲圻,嘉鱼 ";

            aryPhoneAreaCode[184, 0] = "湖北";
            aryPhoneAreaCode[184, 1] = "0716";
            aryPhoneAreaCode[184, 2] = " 荆沙市,监利,石首,公安,松滋,洪湖 ";

            aryPhoneAreaCode[185, 0] = "湖北";
            aryPhoneAreaCode[185, 1] = "0717";
            aryPhoneAreaCode[185, 2] = " 宜昌,宜昌县,远安,当阳,枝江,枝城,长阳,五峰,秭归,兴山 ";

            aryPhoneAreaCode[186, 0] = "湖北";
            aryPhoneAreaCode[186, 1] = "0718";
            aryPhoneAreaCode[186, 2] = " 恩施,建始,巴东,鹤峰,宣恩,来风,咸丰,利川 ";

            aryPhoneAreaCode[187, 0] = "湖北";
            aryPhoneAreaCode[187, 1] = "0719";
            aryPhoneAreaCode[187, 2] = " 十堰,郧县,丹江口,房县,竹山,竹溪,郧西,神农架 ";

            aryPhoneAreaCode[188, 0] = "湖北";
            aryPhoneAreaCode[188, 1] = "0722";
            aryPhoneAreaCode[188, 2] = " 随枣,随州,广水 ";

            aryPhoneAreaCode[189, 0] = "湖北";
            aryPhoneAreaCode[189, 1] = "0724";
            aryPhoneAreaCode[189, 2] = " 荆门,京山,钟祥 ";

            aryPhoneAreaCode[190, 0] = "湖北";
            aryPhoneAreaCode[190, 1] = "0728";
            aryPhoneAreaCode[190, 2] = " 江汉,潜江,仙桃,天门 ";

            aryPhoneAreaCode[191, 0] = "河南";
            // A number starting 0371 matches this row, which comes before 0370 in the table. The
            // two codes differ in their last digit, so neither can match the other's numbers.
            aryPhoneAreaCode[191, 1] = "0371";
            aryPhoneAreaCode[191, 2] = " 郑州,上街,新密,荥阳,登封,中牟,巩义,新郑 ";

            aryPhoneAreaCode[192, 0] = "河南";
            aryPhoneAreaCode[192, 1] = "0370";
            aryPhoneAreaCode[192, 2] = " 商丘,虞城,夏邑,永城,柘城,宁陵,民权,睢县,商丘县 ";

            aryPhoneAreaCode[193, 0] = "河南";
            aryPhoneAreaCode[193, 1] = "0372";
            aryPhoneAreaCode[193, 2] = " 安阳,林县,汤阴,内黄,滑县,安阳县 ";

            aryPhoneAreaCode[194, 0] = "河南";
            aryPhoneAreaCode[194, 1] = "0373";
            aryPhoneAreaCode[194, 2] = " 新乡,卫辉,延津,原阳,获嘉,长垣,封丘,辉县,新乡县 ";

            aryPhoneAreaCode[195, 0] = "河南";
            aryPhoneAreaCode[195, 1] = "0374";
            aryPhoneAreaCode[195, 2] = " 许昌,禹州,长葛,鄢陵,襄城,许昌县 ";

            aryPhoneAreaCode[196, 0] = "河南";
            aryPhoneAreaCode[196, 1] = "0375";
            aryPhoneAreaCode[196, 2] = " 舞钢,郏县,叶县,鲁山,宝丰,汝州,平顶山 ";

            aryPhoneAreaCode[197, 0] = "河南";
            aryPhoneAreaCode[197, 1] = "0376";
            aryPhoneAreaCode[197, 2] = " 信阳,信阳县,罗山 ";

            aryPhoneAreaCode[198, 0] = "河南";
            aryPhoneAreaCode[198, 1] = "0377";
            aryPhoneAreaCode[198, 2] = " 南阳,方城,社旗,唐河,新野,邓州,镇平,南召,桐柏,内乡,南阳县,淅川,西峡 ";

            aryPhoneAreaCode[199, 0] = "河南";
            aryPhoneAreaCode[199, 1] = "0378";
            aryPhoneAreaCode[199, 2] = " 开封,兰考,杞县,通许,尉氏,开封县 ";

            aryPhoneAreaCode[200, 0] = "河南";
            aryPhoneAreaCode[200, 1] = "0379";
            aryPhoneAreaCode[200, 2] = " 洛阳,孟津,偃师,伊川,宜阳,汝阳,嵩县,栾川,洛宁,新安 ";

            aryPhoneAreaCode[201, 0] = "河南";
            aryPhoneAreaCode[201, 1] = "0391";
            aryPhoneAreaCode[201, 2] = " 焦作,修武,武陟,温县,孟县,沁阳,济源,博爱 ";

            aryPhoneAreaCode[202, 0] = "河南";
            aryPhoneAreaCode[202, 1] = "0392";
            aryPhoneAreaCode[202, 2] = " 鹤壁,浚县,淇县 ";

            aryPhoneAreaCode[203, 0] = "河南";
            aryPhoneAreaCode[203, 1] = "0393";
            aryPhoneAreaCode[203, 2] = " 濮阳,台前,范县,南乐,清丰,濮阳县 ";

            aryPhoneAreaCode[204, 0] = "河南";
            aryPhoneAreaCode[204, 1] = "0394";
            aryPhoneAreaCode[204, 2] = " 周口,鹿邑,西华,淮阳,郸城,沈丘,项城,扶沟,太康,商水 ";

            aryPhoneAreaCode[205, 0] = "河南";
            aryPhoneAreaCode[205, 1] = "0395";
            aryPhoneAreaCode[205, 2] = " 漯河,舞阳,临颖,郾城 ";

            aryPhoneAreaCode[206, 0] = "河南";
            aryPhoneAreaCode[206, 1] = "0396";
            aryPhoneAreaCode[206, 2] = " 泌阳,遂平,汝南,确山,西平,上蔡,平舆,新蔡,正阳,驻马店 ";

            aryPhoneAreaCode[207, 0] = "河南";
            aryPhoneAreaCode[207, 1] = "0397";
            aryPhoneAreaCode[207, 2] = " 潢川,息县,光山,新县,淮滨,固始,商城 ";

            aryPhoneAreaCode[208, 0] = "河南";
            aryPhoneAreaCode[208, 1] = "0398";
            aryPhoneAreaCode[208, 2] = " 渑池,义马,灵宝,卢氏,陕县,三门峡 ";

            aryPhoneAreaCode[209, 0] = "山东";
            // As elsewhere, the code in column 1 is matched only at the start of the number after
            // trimming; dashes or spaces after the code do not stop the match, since only the
            // code's own characters are compared.
            aryPhoneAreaCode[209, 1] = "0531";
            aryPhoneAreaCode[209, 2] = " 济南,长清,章丘,商河,济阳,平阴 ";

            aryPhoneAreaCode[210, 0] = "山东";
            aryPhoneAreaCode[210, 1] = "0530";
            aryPhoneAreaCode[210, 2] = " 荷泽,巨野,定陶,成武,单县,曹县,东明,鄄城,郓城 ";

            aryPhoneAreaCode[211, 0] = "山东";
            aryPhoneAreaCode[211, 1] = "0532";
            aryPhoneAreaCode[211, 2] = " 青岛,胶南,胶州,平度,莱西,即墨 ";

            aryPhoneAreaCode[212, 0] = "山东";
            aryPhoneAreaCode[212, 1] = "0533";
            // This list ends with a comma and has no trailing space. Column 2 is never split or
            // matched, so the shape of this text does not affect lookups.
            aryPhoneAreaCode[212, 2] = " 淄博,桓台,高青,沂源,";

            aryPhoneAreaCode[213, 0] = "山东";
            aryPhoneAreaCode[213, 1] = "0534";
            aryPhoneAreaCode[213, 2] = " 德州,庆云,夏津,齐河,陵县,平原,武城,宁津,乐陵,临邑,禹城 ";

            aryPhoneAreaCode[214, 0] = "山东";
            aryPhoneAreaCode[214, 1] = "0535";
            aryPhoneAreaCode[214, 2] = " 烟台,招远,莱阳,海阳,长岛,莱州,龙口,蓬莱,栖霞,牟平 ";

            aryPhoneAreaCode[215, 0] = "山东";
            aryPhoneAreaCode[215, 1] = "0536";
            aryPhoneAreaCode[215, 2] = " 潍坊,寿光,昌禹,高密,诸城,安丘,朐临,青州,昌乐 ";

            aryPhoneAreaCode[216, 0] = "山东";
            aryPhoneAreaCode[216, 1] = "0537";
            aryPhoneAreaCode[216, 2] = " 济宁,梁山,曲阜,兖州,邹城,金乡,微山,鱼台,嘉祥,泗水,汶上 ";

            aryPhoneAreaCode[217, 0] = "山东";
            aryPhoneAreaCode[217, 1] = "0538";
            aryPhoneAreaCode[217, 2] = " 泰安,新泰,宁阳,东平,肥城 ";

            aryPhoneAreaCode[218, 0] = "山东";
            aryPhoneAreaCode[218, 1] = "0539";
            aryPhoneAreaCode[218, 2] = " 临沂,苍山,平邑,蒙阴,沂水,沂南,莒南,临沭,郯城,费县 ";

            aryPhoneAreaCode[219, 0] = "山东";
            aryPhoneAreaCode[219, 1] = "0543";
            aryPhoneAreaCode[219, 2] = " 滨州(惠民),博兴,邹平,惠民县,无棣,沾化,阳信 ";

            aryPhoneAreaCode[220, 0] = "山东";
            aryPhoneAreaCode[220, 1] = "0546";
            aryPhoneAreaCode[220, 2] = " 东营,利津,广饶,垦利 ";

            aryPhoneAreaCode[221, 0] = "山东";
            aryPhoneAreaCode[221, 1] = "0631";
            aryPhoneAreaCode[221, 2] = " 威海市,荣成,文登,乳山 ";

            aryPhoneAreaCode[222, 0] = "山东";
            aryPhoneAreaCode[222, 1] = "0632";
            aryPhoneAreaCode[222, 2] = "  枣庄,滕州 ";

            aryPhoneAreaCode[223, 0] = "山东";
            aryPhoneAreaCode[223, 1] = "0633";
            aryPhoneAreaCode[223, 2] = " 日照,五莲,莒县 ";

            aryPhoneAreaCode[224, 0] = "山东";
            aryPhoneAreaCode[224, 1] = "0634";
            aryPhoneAreaCode[224, 2] = " 莱芜 ";

            aryPhoneAreaCode[225, 0] = "山东";
            aryPhoneAreaCode[225, 1] = "0635";
            aryPhoneAreaCode[225, 2] = " 聊城,临清,高唐,茌平,东阿,阳谷,莘县,冠县 ";

            aryPhoneAreaCode[226, 0] = "江苏";
            // Stored with a trailing space and trimmed to "025" when read, giving the anchored
            // pattern ",025" used by isPhoneNumber.
            aryPhoneAreaCode[226, 1] = "025 ";
            aryPhoneAreaCode[226, 2] = " 南京市,六合,江宁,江浦,高淳,溧水 ";

            aryPhoneAreaCode[227, 0] = "江苏";
            aryPhoneAreaCode[227, 1] = "0510";
            aryPhoneAreaCode[227, 2] = " 无锡,无锡县,江阴,宜兴 ";

            aryPhoneAreaCode[228, 0] = "江苏";
            aryPhoneAreaCode[228, 1] = "0511";
            aryPhoneAreaCode[228, 2] = " 镇江,丹徒,丹阳,扬中,句容 ";

            aryPhoneAreaCode[229, 0] = "江苏";
            aryPhoneAreaCode[229, 1] = "0512";
            aryPhoneAreaCode[229, 2] = " 苏州,吴县,吴江,常熟,张家港,太仓,昆山 ";

            aryPhoneAreaCode[230, 0] = "江苏";
            aryPhoneAreaCode[230, 1] = "0513";
            aryPhoneAreaCode[230, 2] = " 南通市,如皋,如东,通州市,海门,启东,海安 ";

            aryPhoneAreaCode[231, 0] = "江苏";
            aryPhoneAreaCode[231, 1] = "0514";
            aryPhoneAreaCode[231, 2] = " 扬州,邗江,江都,宝应,高邮,仪征(胥浦) ";

            aryPhoneAreaCode[232, 0] = "江苏";
            aryPhoneAreaCode[232, 1] = "0515";
            aryPhoneAreaCode[232, 2] = " 盐城,东台,大丰,射阳,滨海,响水,阜宁,建湖 ";

            aryPhoneAreaCode[233, 0] = "江苏";
            aryPhoneAreaCode[233, 1] = "0516";
            aryPhoneAreaCode[233, 2] = " 徐州,铜山,睢宁,邳州,新沂,沛县,丰县 ";

            aryPhoneAreaCode[234, 0] = "江苏";
            aryPhoneAreaCode[234, 1] = "0517";
            aryPhoneAreaCode[234, 2] = " 淮阴,淮阴县,淮安,金湖,洪泽,涟水,盱眙 ";

            aryPhoneAreaCode[235, 0] = "江苏";
            aryPhoneAreaCode[235, 1] = "0518";
            aryPhoneAreaCode[235, 2] = " 连云港,灌云,东海,赣榆,灌南 ";

            aryPhoneAreaCode[236, 0] = "江苏";
            aryPhoneAreaCode[236, 1] = "0519";
            aryPhoneAreaCode[236, 2] = " 常州,武进,金坛,溧阳 ";

            aryPhoneAreaCode[237, 0] = "江苏";
            aryPhoneAreaCode[237, 1] = "0523";
            aryPhoneAreaCode[237, 2] = " 泰州,靖江,兴化,泰兴,姜堰 ";

            aryPhoneAreaCode[238, 0] = "江苏";
            aryPhoneAreaCode[238, 1] = "0527";
            aryPhoneAreaCode[238, 2] = " 沭阳,宿迁,泗阳,泗洪 ";

            aryPhoneAreaCode[239, 0] = "安徽";
            // A number starting 0551 scans 239 rows before matching here. It returns 安徽 and "0551"
            // only because no earlier row's trimmed code is the beginning of it.
            aryPhoneAreaCode[239, 1] = "0551";
            aryPhoneAreaCode[239, 2] = " 合肥,肥西,肥东,长丰 ";

            aryPhoneAreaCode[240, 0] = "安徽";
            aryPhoneAreaCode[240, 1] = "0550";
            aryPhoneAreaCode[240, 2] = " 滁州,全椒,天长,来安,定远,凤阳,明光(嘉山) ";

            aryPhoneAreaCode[241, 0] = "安徽";
            aryPhoneAreaCode[241, 1] = "0552";
            aryPhoneAreaCode[241, 2] = " 蚌埠,怀远,五河,固镇 ";

            aryPhoneAreaCode[242, 0] = "安徽";
            aryPhoneAreaCode[242, 1] = "0553";
            aryPhoneAreaCode[242, 2] = " 芜湖,芜湖县,繁昌,南陵 ";

            aryPhoneAreaCode[243, 0] = "安徽";
            aryPhoneAreaCode[243, 1] = "0554";
            aryPhoneAreaCode[243, 2] = " 淮南,凤台 ";

            aryPhoneAreaCode[244, 0] = "安徽";
            aryPhoneAreaCode[244, 1] = "0555";
            aryPhoneAreaCode[244, 2] = " 马鞍山,当涂 ";

            aryPhoneAreaCode[245, 0] = "安徽";
            aryPhoneAreaCode[245, 1] = "0556";
            aryPhoneAreaCode[245, 2] = " 安庆,怀宁,枞阳,桐城,望江,潜山,宿松,岳西,太湖 ";

            aryPhoneAreaCode[246, 0] = "安徽";
            aryPhoneAreaCode[246, 1] = "0557";
            aryPhoneAreaCode[246, 2] = " 宿州,萧县,灵壁,泗县,砀山 ";

            aryPhoneAreaCode[247, 0] = "安徽";
            aryPhoneAreaCode[247, 1] = "0558";
            aryPhoneAreaCode[247, 2] = " 阜阳,毫州,阜南,蒙城,涡阳,利辛,界首,颍上,太和,临泉 ";

            aryPhoneAreaCode[248, 0] = "安徽";
            aryPhoneAreaCode[248, 1] = "0559";
            aryPhoneAreaCode[248, 2] = " 黄山,休宁,黟县,太平,祁门,歙县 ";

            aryPhoneAreaCode[249, 0] = "安徽";
            aryPhoneAreaCode[249, 1] = "0561";
            aryPhoneAreaCode[249, 2] = " 淮北,濉溪 ";

            aryPhoneAreaCode[250, 0] = "安徽";
            aryPhoneAreaCode[250, 1] = "0562";
            aryPhoneAreaCode[250, 2] = " 铜陵,铜陵县 ";

            aryPhoneAreaCode[251, 0] = "安徽";
            aryPhoneAreaCode[251, 1] = "0563";
            aryPhoneAreaCode[251, 2] = " 宣城,泾县,广德,郎溪,宁国,旌德,绩溪 ";

            aryPhoneAreaCode[252, 0] = "安徽";
            aryPhoneAreaCode[252, 1] = "0564";
            aryPhoneAreaCode[252, 2] = " 六安,舒城,金寨,寿县,霍邱,霍山 ";

            aryPhoneAreaCode[253, 0] = "安徽";
            aryPhoneAreaCode[253, 1] = "0565";
            aryPhoneAreaCode[253, 2] = " 巢湖,无为,和县,含山,庐江 ";

            aryPhoneAreaCode[254, 0] = "安徽";
            aryPhoneAreaCode[254, 1] = "0566";
            aryPhoneAreaCode[254, 2] = " 贵池,青阳,东至,石 ";

            aryPhoneAreaCode[255, 0] = "江西";
            // Codes in this group are not in numeric order; 0790 and 0701 come last. Since each
            // row is tested on its own, their position only affects how many rows are scanned
            // before a match.
            aryPhoneAreaCode[255, 1] = "0791";
            aryPhoneAreaCode[255, 2] = " 南昌,南昌县,新建,进贤,安义 ";

            aryPhoneAreaCode[256, 0] = "江西";
            aryPhoneAreaCode[256, 1] = "0792";
            aryPhoneAreaCode[256, 2] = " 九江,庐山,修水,湖口,星子,瑞昌,德安,彭泽,都昌,永修,九江县,武宁 ";

            aryPhoneAreaCode[257, 0] = "江西";
            aryPhoneAreaCode[257, 1] = "0793";
            aryPhoneAreaCode[257, 2] = " 上饶,广丰,婺源,铅山,德兴,波阳,弋阳,玉山,万年,余干,上饶县,横峰 ";

            aryPhoneAreaCode[258, 0] = "江西";
            aryPhoneAreaCode[258, 1] = "0794";
            aryPhoneAreaCode[258, 2] = " 抚州,广昌,东乡,金溪,崇仁,宜黄,乐安,南城,南丰,黎川,资溪 ";

            aryPhoneAreaCode[259, 0] = "江西";
            aryPhoneAreaCode[259, 1] = "0795";
            aryPhoneAreaCode[259, 2] = " 宜春,上高,奉新,靖安,万载,铜鼓,宜丰,樟树,高安,丰城 ";

            aryPhoneAreaCode[260, 0] = "江西";
            aryPhoneAreaCode[260, 1] = "0796";
            aryPhoneAreaCode[260, 2] = " 吉安,吉安县,吉水,泰和,安福,永新,万安,遂川,永丰,峡江,井岗山,新干,宁冈 ";

            aryPhoneAreaCode[261, 0] = "江西";
            aryPhoneAreaCode[261, 1] = "0797";
            aryPhoneAreaCode[261, 2] = " 赣州,赣县,于都,兴国,宁都,石城,瑞金,大余,上犹,崇义,信丰,龙南,定南,全南,安远,会昌,寻乌,南康 ";

            aryPhoneAreaCode[262, 0] = "江西";
            aryPhoneAreaCode[262, 1] = "0798";
            aryPhoneAreaCode[262, 2] = " 景德镇,乐平,浮梁 ";

            aryPhoneAreaCode[263, 0] = "江西";
            aryPhoneAreaCode[263, 1] = "0799";
            aryPhoneAreaCode[263, 2] = " 萍乡,莲花 ";

            aryPhoneAreaCode[264, 0] = "江西";
            aryPhoneAreaCode[264, 1] = "0790";
            aryPhoneAreaCode[264, 2] = " 新余,分宜 ";

            aryPhoneAreaCode[265, 0] = "江西";
            aryPhoneAreaCode[265, 1] = "0701";
            aryPhoneAreaCode[265, 2] = " 鹰潭,余江,贵溪 ";

            aryPhoneAreaCode[266, 0] = "湖南";
            // "07311234567" becomes ",07311234567" and contains ",0731" at index 0, so this row is
            // returned with province 湖南 and code "0731".
            aryPhoneAreaCode[266, 1] = "0731";
            aryPhoneAreaCode[266, 2] = " 长沙,长沙县,望城,宁乡,浏阳 ";

            aryPhoneAreaCode[267, 0] = "湖南";
            aryPhoneAreaCode[267, 1] = "0730";
            aryPhoneAreaCode[267, 2] = " 岳阳,临湘,湘阴,华容,平江,汩罗,岳阳县 ";

            aryPhoneAreaCode[268, 0] = "湖南";
            aryPhoneAreaCode[268, 1] = "0732";
            aryPhoneAreaCode[268, 2] = " 湘潭,韶山,湘乡,湘潭县 ";

            aryPhoneAreaCode[269, 0] = "湖南";
            aryPhoneAreaCode[269, 1] = "0733";
            aryPhoneAreaCode[269, 2] = " 株洲,攸县,茶陵,醴陵,炎陵,株州县 ";

            aryPhoneAreaCode[270, 0] = "湖南";
            aryPhoneAreaCode[270, 1] = "0734";
            aryPhoneAreaCode[270, 2] = " 衡阳,衡南,耒阳,常宁,衡东,衡阳县,祁东,衡山 ";

            aryPhoneAreaCode[271, 0] = "湖南";
            aryPhoneAreaCode[271, 1] = "0735";
            aryPhoneAreaCode[271, 2] = " 郴州,资兴,桂东,临武,安仁,汝城,嘉禾,桂阳,永兴,宜章 ";

            aryPhoneAreaCode[272, 0] = "湖南";
            aryPhoneAreaCode[272, 1] = "0736";
            aryPhoneAreaCode[272, 2] = " 常德,汉寿,桃源,石门,澧县,津市,安乡,临澧 ";

            aryPhoneAreaCode[273, 0] = "湖南";
            aryPhoneAreaCode[273, 1] = "0737";
            aryPhoneAreaCode[273, 2] = " 益阳,桃江,沅江,安化,南县 ";

            aryPhoneAreaCode[274, 0] = "湖南";
            aryPhoneAreaCode[274, 1] = "0738";
            aryPhoneAreaCode[274, 2] = " 娄底,双峰,新化,涟源,冷水江 ";

            aryPhoneAreaCode[275, 0] = "湖南";
            aryPhoneAreaCode[275, 1] = "0739";
            aryPhoneAreaCode[275, 2] = " 邵阳,邵东,邵阳县,新邵,新宁,城步,武岗,绥宁,洞口,隆回 ";

            aryPhoneAreaCode[276, 0] = "湖南";
            aryPhoneAreaCode[276, 1] = "0743";
            aryPhoneAreaCode[276, 2] = " 吉首,龙山,永顺,保靖,花垣,古丈,泸溪,凤凰 ";

            aryPhoneAreaCode[277, 0] = "湖南";
            aryPhoneAreaCode[277, 1] = "0744";
            aryPhoneAreaCode[277, 2] = " 张家界（大庸）,桑植,慈利 ";

            aryPhoneAreaCode[278, 0] = "湖南";
            aryPhoneAreaCode[278, 1] = "0745";
            aryPhoneAreaCode[278, 2] = " 怀化,麻阳,黔阳,溆浦,通道,靖州,会同,新晃,辰溪,沅陵,洪江,芷江 ";

            aryPhoneAreaCode[279, 0] = "湖南";
            aryPhoneAreaCode[279, 1] = "0746";
            aryPhoneAreaCode[279, 2] = " 永州,东安,祁阳,新田,宁远,蓝山,江华,江永,道县,双牌 ";

            aryPhoneAreaCode[280, 0] = "贵州";
            // The province text for these rows appears identically in each row of the group, so a
            // lookup returns the same sProvince for every code from 0851 to 0859.
            aryPhoneAreaCode[280, 1] = "0851";
            aryPhoneAreaCode[280, 2] = " 贵阳,清镇,修文,息烽,开阳 ";

            aryPhoneAreaCode[281, 0] = "贵州";
            aryPhoneAreaCode[281, 1] = "0852";
            aryPhoneAreaCode[281, 2] = " 遵义,习水,道真,桐梓,赤水,绥阳,正安,湄潭,凤冈,务川,遵义县,余庆,仁怀 ";

            aryPhoneAreaCode[282, 0] = "贵州";
            aryPhoneAreaCode[282, 1] = "0853";
            aryPhoneAreaCode[282, 2] = " 安顺,紫云,平坝,关岭,镇宁,普定 ";

            aryPhoneAreaCode[283, 0] = "贵州";
            aryPhoneAreaCode[283, 1] = "0854";
            aryPhoneAreaCode[283, 2] = " 都匀,福泉,瓮安,三都,荔波,独山,平塘,罗甸,惠水,龙里,贵定,长顺 ";

            aryPhoneAreaCode[284, 0] = "贵州";
            aryPhoneAreaCode[284, 1] = "0855";
            aryPhoneAreaCode[284, 2] = " 凯里,黄平,施秉,镇远,岑巩,三穗,天柱,锦屏,黎平,从江,榕江,雷山,丹寨,麻江,台江,剑河 ";

            aryPhoneAreaCode[285, 0] = "贵州";
            aryPhoneAreaCode[285, 1] = "0856";
            aryPhoneAreaCode[285, 2] = " 铜仁,玉屏,江口,石阡,思南,印江,德江,沿河,松桃,万山 ";

            aryPhoneAreaCode[286, 0] = "贵州";
            aryPhoneAreaCode[286, 1] = "0857";
            aryPhoneAreaCode[286, 2] = " 毕节,威宁,赫章,纳雍,黔西,大方,金沙,织金 ";

            aryPhoneAreaCode[287, 0] = "贵州";
            aryPhoneAreaCode[287, 1] = "0858";
            aryPhoneAreaCode[287, 2] = " 六盘水,六枝,盘县,水城 ";

            aryPhoneAreaCode[288, 0] = "贵州";
            aryPhoneAreaCode[288, 1] = "0859";
            aryPhoneAreaCode[288, 2] = " 兴义,晴隆,册亨,望谟,安龙,兴仁,贞丰,普安 ";

            aryPhoneAreaCode[289, 0] = "云南";
            // From this row on, the group includes codes beginning 069 as well as 087 and 088. The
            // province is read from each row's column 0, not inferred from the code's digits.
            aryPhoneAreaCode[289, 1] = "0871";
            aryPhoneAreaCode[289, 2] = " 昆明,路南,晋宁,呈贡,宜良,安宁,嵩明,富民,禄劝,东川,寻甸 ";

            aryPhoneAreaCode[290, 0] = "云南";
            aryPhoneAreaCode[290, 1] = "0691";
            aryPhoneAreaCode[290, 2] = " 景洪,勐海,勐腊 ";

            aryPhoneAreaCode[291, 0] = "云南";
            aryPhoneAreaCode[291, 1] = "0692";
            aryPhoneAreaCode[291, 2] = " 潞西,瑞丽,畹町,盈江,陇川,梁河 ";

            aryPhoneAreaCode[292, 0] = "云南";
            aryPhoneAreaCode[292, 1] = "0872";
            aryPhoneAreaCode[292, 2] = " 大理,宾川,弥渡,南涧,剑川,鹤庆,祥云,漾濞,洱源,永平,巍山,云龙 ";

            aryPhoneAreaCode[293, 0] = "云南";
            aryPhoneAreaCode[293, 1] = "0873";
            aryPhoneAreaCode[293, 2] = " 个旧,石屏,弥勒,红河,开远,蒙自,建水,河口,泸西,元阳,屏边,金平,绿春 ";

            aryPhoneAreaCode[294, 0] = "云南";
            aryPhoneAreaCode[294, 1] = "0874";
            aryPhoneAreaCode[294, 2] = " 曲靖,马龙,师宗,富源,陆良,罗平,宣威,会泽 ";

            aryPhoneAreaCode[295, 0] = "云南";
            aryPhoneAreaCode[295, 1] = "0875";
            aryPhoneAreaCode[295, 2] = " 保山,昌宁,腾冲,龙陵,施甸 ";

            aryPhoneAreaCode[296, 0] = "云南";
            aryPhoneAreaCode[296, 1] = "0876";
            aryPhoneAreaCode[296, 2] = " 文山,丘北,广南,富宁,马关,砚山,西畴,麻栗坡 ";

            aryPhoneAreaCode[297, 0] = "云南";
            aryPhoneAreaCode[297, 1] = "0877";
            aryPhoneAreaCode[297, 2] = " 玉溪,华宁,元江,通海,易门,澄江,峨山,新平,江川 ";

            aryPhoneAreaCode[298, 0] = "云南";
            aryPhoneAreaCode[298, 1] = "0878";
            aryPhoneAreaCode[298, 2] = " 楚雄,姚安,双柏,永仁,禄丰,大姚,南华,牟定,武定,元谋 ";

            aryPhoneAreaCode[299, 0] = "云南";
            aryPhoneAreaCode[299, 1] = "0879";
            aryPhoneAreaCode[299, 2] = " 思茅,墨江,澜沧,景谷,江城,景东,西盟,孟连,普洱,镇沅 ";

            aryPhoneAreaCode[300, 0] = "云南";
            aryPhoneAreaCode[300, 1] = "0870";
            aryPhoneAreaCode[300, 2] = " 昭通,盐津,绥江,水富,镇雄,鲁甸,大关,巧家,彝良,永善,威信 ";

            aryPhoneAreaCode[301, 0] = "云南";
            aryPhoneAreaCode[301, 1] = "0883";
            aryPhoneAreaCode[301, 2] = " 临沧,沧源,凤庆,云县,双江,耿马,镇康,永德 ";

            aryPhoneAreaCode[302, 0] = "云南";
            aryPhoneAreaCode[302, 1] = "0886";
            aryPhoneAreaCode[302, 2] = " 六库,泸水,福贡,贡山,兰坪 ";

            aryPhoneAreaCode[303, 0] = "云南";
            aryPhoneAreaCode[303, 1] = "0887";
            aryPhoneAreaCode[303, 2] = " 中甸,维西,德钦 ";

            aryPhoneAreaCode[304, 0] = "云南";
            aryPhoneAreaCode[304, 1] = "0888";
            aryPhoneAreaCode[304, 2] = " 丽江,宁蒗,华坪,永胜 ";

            aryPhoneAreaCode[305, 0] = "云南";
            aryPhoneAreaCode[305, 1] = "0871";
            aryPhoneAreaCode[305, 2] = " 昆明,路南,晋宁,呈贡,宜良,安宁,嵩明,富民,禄劝,东川,寻甸 ";

            aryPhoneAreaCode[306, 0] = "云南";
            aryPhoneAreaCode[306, 1] = "0691";
            aryPhoneAreaCode[306, 2] = " 景洪,勐海,勐腊 ";

            aryPhoneAreaCode[307, 0] = "云南";
            aryPhoneAreaCode[307, 1] = "0692";
            aryPhoneAreaCode[307, 2] = " 潞西,瑞丽,畹町,盈江,陇川,梁河 ";

            aryPhoneAreaCode[308, 0] = "云南";
            aryPhoneAreaCode[308, 1] = "0872";
            aryPhoneAreaCode[308, 2] = " 大理,宾川,弥渡,南涧,剑川,鹤庆,祥云,漾濞,洱源,永平,巍山,云龙 ";

            aryPhoneAreaCode[309, 0] = "云南";
            aryPhoneAreaCode[309, 1] = "0873";
            aryPhoneAreaCode[309, 2] = " 个旧,石屏,弥勒,红河,开远,蒙自,建水,河口,泸西,元阳,屏边,金平,绿春 ";

            aryPhoneAreaCode[310, 0] = "云南";
            aryPhoneAreaCode[310, 1] = "0874";
            aryPhoneAreaCode[310, 2] = " 曲靖,马龙,师宗,富源,陆良,罗平,宣威,会泽 ";

            aryPhoneAreaCode[311, 0] = "云南";
            aryPhoneAreaCode[311, 1] = "0875";
            aryPhoneAreaCode[311, 2] = " 保山,昌宁,腾冲,龙陵,施甸 ";

            aryPhoneAreaCode[312, 0] = "云南";
            aryPhoneAreaCode[312, 1] = "0876";
            aryPhoneAreaCode[312, 2] = " 文山,丘北,广南,富宁,马关,砚山,西畴,麻栗坡 ";

            aryPhoneAreaCode[313, 0] = "云南";
            aryPhoneAreaCode[313, 1] = "0877";
            aryPhoneAreaCode[313, 2] = " 玉溪,华宁,元江,通海,易门,澄江,峨山,新平,江川 ";

            aryPhoneAreaCode[314, 0] = "云南";
            aryPhoneAreaCode[314, 1] = "0878";
            aryPhoneAreaCode[314, 2] = " 楚雄,姚安,双柏,永仁,禄丰,大姚,南华,牟定,武定,元谋 ";

            aryPhoneAreaCode[315, 0] = "云南";
            aryPhoneAreaCode[315, 1] = "0879";
            aryPhoneAreaCode[315, 2] = " 思茅,墨江,澜沧,景谷,江城,景东,西盟,孟连,普洱,镇沅 ";

            aryPhoneAreaCode[316, 0] = "云南";
            aryPhoneAreaCode[316, 1] = "0870";
            aryPhoneAreaCode[316, 2] = " 昭通,盐津,绥江,水富,镇雄,鲁甸,大关,巧家,彝良,永善,威信 ";

            aryPhoneAreaCode[317, 0] = "云南";
            aryPhoneAreaCode[317, 1] = "0883";
            aryPhoneAreaCode[317, 2] = " 临沧,沧源,凤庆,云县,双江,耿马,镇康,永德 ";

            aryPhoneAreaCode[318, 0] = "云南";
            aryPhoneAreaCode[318, 1] = "0886";
            aryPhoneAreaCode[318, 2] = " 六库,泸水,福贡,贡山,兰坪 ";

            aryPhoneAreaCode[319, 0] = "云南";
            aryPhoneAreaCode[319, 1] = "0887";
            aryPhoneAreaCode[319, 2] = " 中甸,维西,德钦 ";

            aryPhoneAreaCode[320, 0] = "云南";
            aryPhoneAreaCode[320, 1] = "0888";
            aryPhoneAreaCode[320, 2] = " 丽江,宁蒗,华坪,永胜 ";

            aryPhoneAreaCode[321, 0] = "广东";
            // Stored with a trailing space and trimmed to "020". For "020-87654321" the search
            // text is ",020-87654321", which contains ",020" at index 0, so the result is 广东 with
            // code "020".
            aryPhoneAreaCode[321, 1] = "020 ";
            aryPhoneAreaCode[321, 2] = " 广州,花都,从化,增城,番禺 ";

            aryPhoneAreaCode[322, 0] = "广东";
            aryPhoneAreaCode[322, 1] = "0660";
            aryPhoneAreaCode[322, 2] = " 汕尾,陆丰,海丰,陆河 ";

            aryPhoneAreaCode[323, 0] = "广东";
            aryPhoneAreaCode[323, 1] = "0662";
            aryPhoneAreaCode[323, 2] = " 阳江,阳春,阳东,阳西 ";

            aryPhoneAreaCode[324, 0] = "广东";
            aryPhoneAreaCode[324, 1] = "0663";
            aryPhoneAreaCode[324, 2] = " 揭阳,惠来,揭西,揭东,普宁 ";

            aryPhoneAreaCode[325, 0] = "广东";
            aryPhoneAreaCode[325, 1] = "0668";
            aryPhoneAreaCode[325, 2] = " 茂名,化州,高州,信宜,电白 ";

            aryPhoneAreaCode[326, 0] = "广东";
            aryPhoneAreaCode[326, 1] = "0751";
            aryPhoneAreaCode[326, 2] = " 韶关,曲江,乐昌,仁化,始兴,乳源,新丰,南雄,翁源 ";

            aryPhoneAreaCode[327, 0] = "广东";
            aryPhoneAreaCode[327, 1] = "0752";
            aryPhoneAreaCode[327, 2] = " 惠州,惠东,博罗,龙门,惠阳 ";

            aryPhoneAreaCode[328, 0] = "广东";
            aryPhoneAreaCode[328, 1] = "0753";
            aryPhoneAreaCode[328, 2] = " 梅州,梅县,蕉岭,大埔,丰顺,五华,兴宁,平远 ";

            aryPhoneAreaCode[329, 0] = "广东";
            aryPhoneAreaCode[329, 1] = "0754";
            aryPhoneAreaCode[329, 2] = " 汕头,澄海,南澳,潮阳 ";

            aryPhoneAreaCode[330, 0] = "广东";
            aryPhoneAreaCode[330, 1] = "0755";
            aryPhoneAreaCode[330, 2] = " 深圳 ";

            aryPhoneAreaCode[331, 0] = "广东";
            aryPhoneAreaCode[331, 1] = "0756";
            aryPhoneAreaCode[331, 2] = " 珠海,斗门 ";

            aryPhoneAreaCode[332, 0] = "广东";
            aryPhoneAreaCode[332, 1] = "0757";
            aryPhoneAreaCode[332, 2] = " 佛山,南海,三水,高明,顺德 ";

            aryPhoneAreaCode[333, 0] = "广东";
            aryPhoneAreaCode[333, 1] = "0758";
            aryPhoneAreaCode[333, 2] = " 肇庆,高要,广宁,四会,德庆,封开,怀集 ";

            aryPhoneAreaCode[334, 0] = "广东";
            aryPhoneAreaCode[334, 1] = "0759";
            aryPhoneAreaCode[334, 2] = " 湛江,遂溪,廉江,吴川,徐闻,雷州（海康） ";

            aryPhoneAreaCode[335, 0] = "广东";
            aryPhoneAreaCode[335, 1] = "0750";
            aryPhoneAreaCode[335, 2] = " 江门,新会,台山,开平,恩平,鹤山 ";

            aryPhoneAreaCode[336, 0] = "广东";
            aryPhoneAreaCode[336, 1] = "0760";
            aryPhoneAreaCode[336, 2] = " 中山 ";

            aryPhoneAreaCode[337, 0] = "广东";
            aryPhoneAreaCode[337, 1] = "0762";
            aryPhoneAreaCode[337, 2] = " 河源,东源,连平,和平,龙川,紫金 ";

            aryPhoneAreaCode[338, 0] = "广东";
            aryPhoneAreaCode[338, 1] = "0763";
            aryPhoneAreaCode[338, 2] = " 清远,佛冈,英德,清新,连山,阳山,连南,连州 ";

            aryPhoneAreaCode[339, 0] = "广东";
            aryPhoneAreaCode[339, 1] = "0766";
            aryPhoneAreaCode[339, 2] = " 云浮,罗定,新兴,郁南 ";

            aryPhoneAreaCode[340, 0] = "广东";
            aryPhoneAreaCode[340, 1] = "0768";
            aryPhoneAreaCode[340, 2] = " 潮州,潮安,饶平 ";

            aryPhoneAreaCode[341, 0] = "广东";
            aryPhoneAreaCode[341, 1] = "0769";
            aryPhoneAreaCode[341, 2] = " 东莞 ";

            aryPhoneAreaCode[342, 0] = "福建";
            // Codes in this group run 0591 to 0599 in order. A number starting 0590 is not listed
            // and matches nothing here.
            aryPhoneAreaCode[342, 1] = "0591";
            aryPhoneAreaCode[342, 2] = " 福州,闽侯,连江,长乐,罗源,福清,平潭,永泰,闽清 ";

            aryPhoneAreaCode[343, 0] = "福建";
            aryPhoneAreaCode[343, 1] = "0592";
            aryPhoneAreaCode[343, 2] = " 厦门,同安县 ";

            aryPhoneAreaCode[344, 0] = "福建";
            aryPhoneAreaCode[344, 1] = "0593";
            aryPhoneAreaCode[344, 2] = " 宁德,福安,柘荣,福鼎,古田,屏南,周宁,寿宁,霞浦 ";

            aryPhoneAreaCode[345, 0] = "福建";
            aryPhoneAreaCode[345, 1] = "0594";
            aryPhoneAreaCode[345, 2] = " 莆田,莆田县,仙游 ";

            aryPhoneAreaCode[346, 0] = "福建";
            aryPhoneAreaCode[346, 1] = "0595";
            aryPhoneAreaCode[346, 2] = " 泉州,石狮,晋江,惠安,南安,安溪,永春,德化 ";

            aryPhoneAreaCode[347, 0] = "福建";
            aryPhoneAreaCode[347, 1] = "0596";
            aryPhoneAreaCode[347, 2] = " 漳州,华安,长泰,漳浦,东山,云霄,平和,诏安,南靖,龙海 ";

            aryPhoneAreaCode[348, 0] = "福建";
            aryPhoneAreaCode[348, 1] = "0597";
            aryPhoneAreaCode[348, 2] = " 龙岩,漳平,永定,上杭,武平,长汀,连城 ";

            aryPhoneAreaCode[349, 0] = "福建";
            aryPhoneAreaCode[349, 1] = "0598";
            aryPhoneAreaCode[349, 2] = " 三明,沙县,尤溪,大田,永安,清流,宁化,明溪,建宁,泰宁,将乐 ";

            aryPhoneAreaCode[350, 0] = "福建";
            aryPhoneAreaCode[350, 1] = "0599";
            aryPhoneAreaCode[350, 2] = " 南平,松溪,政和,浦城,建瓯,顺昌,邵武,光泽,武夷山,建阳 ";

            aryPhoneAreaCode[351, 0] = "浙江";
            // As in other groups, the first row holds 0571 ahead of 0570. Both are four digits and
            // differ only in the last, so either order gives the same results.
            aryPhoneAreaCode[351, 1] = "0571";
            aryPhoneAreaCode[351, 2] = " 杭州,余杭,萧山,富阳,桐庐,建德,淳安,临安 ";

            aryPhoneAreaCode[352, 0] = "浙江";
            aryPhoneAreaCode[352, 1] = "0570";
            aryPhoneAreaCode[352, 2] = " 衢州,衢县,江山,常山,开化,龙游 ";

            aryPhoneAreaCode[353, 0] = "浙江";
            aryPhoneAreaCode[353, 1] = "0572";
            aryPhoneAreaCode[353, 2] = " 湖州,德清,安吉,长兴 ";

            aryPhoneAreaCode[354, 0] = "浙江";
            aryPhoneAreaCode[354, 1] = "0573";
            aryPhoneAreaCode[354, 2] = " 嘉兴,嘉善,平湖,海宁,桐乡,海盐 ";

            aryPhoneAreaCode[355, 0] = "浙江";
            aryPhoneAreaCode[355, 1] = "0574";
            aryPhoneAreaCode[355, 2] = " 宁波,鄞县,象山,宁海,余姚,奉化,慈溪 ";

            aryPhoneAreaCode[356, 0] = "浙江";
            aryPhoneAreaCode[356, 1] = "0575";
            aryPhoneAreaCode[356, 2] = " 绍兴市,绍兴县,诸暨,上虞,嵊州,新昌 ";

            aryPhoneAreaCode[357, 0] = "浙江";
            aryPhoneAreaCode[357, 1] = "0576";
            aryPhoneAreaCode[357, 2] = " 台州,临海,三门,温岭,玉环,仙居,天台 ";

            aryPhoneAreaCode[358, 0] = "浙江";
            aryPhoneAreaCode[358, 1] = "0577";
            aryPhoneAreaCode[358, 2] = " 温州,欧海县,永嘉,洞头,乐清,瑞安,平阳,苍南,泰顺,文成 ";

            aryPhoneAreaCode[359, 0] = "浙江";
            aryPhoneAreaCode[359, 1] = "0578";
            aryPhoneAreaCode[359, 2] = " 丽水,缙云,青田,云和,庆元,龙泉,松阳,遂昌,景宁 ";

            aryPhoneAreaCode[360, 0] = "浙江";
            aryPhoneAreaCode[360, 1] = "0579";
            aryPhoneAreaCode[360, 2] = " 金华,金华县,浦江,义乌,东阳,永康,武义,兰溪,磐安 ";

            aryPhoneAreaCode[361, 0] = "浙江";
            aryPhoneAreaCode[361, 1] = "0580";
            aryPhoneAreaCode[361, 2] = " 舟山,岱山,嵊泗 ";

            aryPhoneAreaCode[362, 0] = "上海";
            // Trimmed to "021" at lookup. Its place list contains a space after one comma, which
            // is harmless because column 2 is not parsed.
            aryPhoneAreaCode[362, 1] = "021 ";
            aryPhoneAreaCode[362, 2] = "上海市,黄浦区,卢湾区,徐汇区,长宁区,静安区,普陀区,闸北区,虹口区,杨浦区,宝山区,闵行区,嘉定区,浦东新区,金山区, 松江区,青浦区,南汇区,奉贤区,崇明县";

            aryPhoneAreaCode[363, 0] = "海南";
            // Rows 363 to 365 are the last three. Index 365 is the highest the 366-row allocation
            // allows, so any further row needs the array size raised first.
            aryPhoneAreaCode[363, 1] = "0898";
            aryPhoneAreaCode[363, 2] = " 海口,琼山,澄迈,定安,文昌,屯昌,琼海,万宁 ";

            aryPhoneAreaCode[364, 0] = "海南";
            aryPhoneAreaCode[364, 1] = "0899";
            aryPhoneAreaCode[364, 2] = " 三亚,陵水,琼中,保亭,通什,乐东 ";

            aryPhoneAreaCode[365, 0] = "海南";
            aryPhoneAreaCode[365, 1] = "0890";
            aryPhoneAreaCode[365, 2] = " 儋县,洋浦,白沙,东方,昌江,临";

            // Assigned last, so the field never refers to a partly filled table. The field and the
            // local refer to the same array object, since assigning an array copies the reference,
            // not the elements.
            FaryPhoneAreaCode = aryPhoneAreaCode;
        }
    }
}
