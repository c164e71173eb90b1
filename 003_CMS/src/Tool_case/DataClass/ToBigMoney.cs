/*
 * Turns a numeric amount given as text into uppercase Chinese capital numerals with 元, 角 and 分
 * units, for example "12.5" into 壹拾贰元伍角整. MoneyToChinese strips a leading minus sign, rounds to
 * two decimals and pads to exactly two. It then walks the string from right to left, giving each
 * digit its capital numeral and its place unit. A fixed series of replacements then merges zeros
 * and drops empty units, leading leftovers from amounts under one yuan are trimmed, and 负 is put
 * back for negatives.
 */
namespace Tool_case.DataClass
{
    public class ToBigMoney
    {
        public string MoneyToChinese(string LowerMoney)
        {
            bool IsNegative = false;///是否对负数进行了处理
            // Empty or all-blank input makes Substring(0, 1) throw here, and text that is not a
            // number makes double.Parse throw below.
            if (LowerMoney.Trim().Substring(0, 1) == "-")
            {
                LowerMoney = LowerMoney.Trim().Remove(0, 1);
                IsNegative = true;
            }
            string StringPart = null;
            string BigMoneyStr = null;
            int Position = 0;
            LowerMoney = System.Math.Round(double.Parse(LowerMoney), 2).ToString();
            if (LowerMoney.IndexOf(".") > 0)
            {
                // Rounding leaves at most two decimals, so a single decimal digit is padded, as
                // "12.5" becomes "12.50". After this the last two characters are always fen and
                // jiao and the point is always third from the right.
                if (LowerMoney.IndexOf(".") == LowerMoney.Length - 2)
                {
                    LowerMoney = LowerMoney + "0";
                }
                
            }
            else
            {
                LowerMoney = LowerMoney + ".00";
            }
            Position = 1;
            BigMoneyStr = "";
            // Position counts from the right. Position 1 is fen, 2 is jiao, and 3 is the
            // point, which becomes 元. Position 4 is the units digit with no suffix, and position 5
            // onward take 拾, 佰, 仟, 万 and so on.
            while (Position <= LowerMoney.Length)
            {
                // The point maps to 元, so the yuan unit comes from the character itself, and
                // position 4 needs no suffix.
                switch (LowerMoney.Substring(LowerMoney.Length - Position, 1))
                {
                    case ".":
                        StringPart = "元";
                        break;
                    case "0":
                        StringPart = "零";
                        break;
                    case "1":
                        StringPart = "壹";
                        break;
                    case "2":
                        StringPart = "贰";
                        break;
                    case "3":
                        StringPart = "叁";
                        break;
                    case "4":
                        StringPart = "肆";
                        break;
                    case "5":
                        StringPart = "伍";
                        break;
                    case "6":
                        StringPart = "陆";
                        break;
                    case "7":
                        StringPart = "柒";
                        break;
                    case "8":
                        StringPart = "捌";
                        break;
                    case "9":
                        StringPart = "玖";
                        break;
                }
                switch (Position)
                {
                    case 1:
                        StringPart = StringPart + "分";
                        break;
                    case 2:
                        StringPart = StringPart + "角";
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    case 5:
                        StringPart = StringPart + "拾";
                        break;
                    case 6:
                        StringPart = StringPart + "佰";
                        break;
                    case 7:
                        StringPart = StringPart + "仟";
                        break;
                    case 8:
                        StringPart = StringPart + "万";
                        break;
                    case 9:
                        StringPart = StringPart + "拾";
                        break;
                    case 10:
                        StringPart = StringPart + "佰";
                        break;
                    case 11:
                        StringPart = StringPart + "仟";
                        break;
                    case 12:
                        StringPart = StringPart + "亿";
                        break;
                    case 13:
                        StringPart = StringPart + "拾";
                        break;
                    case 14:
                        StringPart = StringPart + "佰";
                        break;
                    case 15:
                        StringPart = StringPart + "仟";
                        break;
                    case 16:
                        StringPart = StringPart + "万";
                        break;
                    default:
                        break;
                }
                // Prepending builds the text left to right. For "12.50" the parts are 零分, 伍角, 元, 贰
                // and 壹拾, giving 壹拾贰元伍角零分.
                BigMoneyStr = StringPart + BigMoneyStr;
                Position = Position + 1;
            }
            // These steps drop the unit after a zero and then collapse runs of zeros. For 10000
            // the raw text 壹万零仟零佰零拾零元零角零分 becomes 壹万零零零零元零角零分, then 零零零 leaves 壹万零零元…, and 零零
            // leaves 壹万零元零角零分.
            BigMoneyStr = BigMoneyStr.Replace("零拾", "零");
            BigMoneyStr = BigMoneyStr.Replace("零佰", "零");
            BigMoneyStr = BigMoneyStr.Replace("零仟", "零");
            BigMoneyStr = BigMoneyStr.Replace("零零零", "零");
            BigMoneyStr = BigMoneyStr.Replace("零零", "零");
            // Whole amounts end in 整: 壹拾贰元伍角零分 becomes 壹拾贰元伍角整 through the 零分 rule, and 零角零分 must
            // be tried first so it is not split.
            BigMoneyStr = BigMoneyStr.Replace("零角零分", "整");
            BigMoneyStr = BigMoneyStr.Replace("零分", "整");
            BigMoneyStr = BigMoneyStr.Replace("零角", "零");
            // Longer patterns around 亿 and 万 come before the single 零亿, 零万 and 零元 rules, which
            // would otherwise break them up. The 10000 example ends as 壹万元整 through the 零元 rule.
            BigMoneyStr = BigMoneyStr.Replace("零亿零万零元", "亿元");
            BigMoneyStr = BigMoneyStr.Replace("亿零万零元", "亿元");
            BigMoneyStr = BigMoneyStr.Replace("零亿零万", "亿");
            BigMoneyStr = BigMoneyStr.Replace("零万零元", "万元");
            BigMoneyStr = BigMoneyStr.Replace("亿零万", "亿零");
            BigMoneyStr = BigMoneyStr.Replace("零亿", "亿");
            BigMoneyStr = BigMoneyStr.Replace("零万", "万");
            BigMoneyStr = BigMoneyStr.Replace("零元", "元");
            BigMoneyStr = BigMoneyStr.Replace("零零", "零");
            //对壹元以下的金额的处理
            if (BigMoneyStr.Substring(0, 1) == "元")
            {
                // Worked example for 0.05: the raw text 零元零角伍分 becomes 零元零伍分 and then 元零伍分.
                // Dropping 元 here and 零 below leaves 伍分.
                BigMoneyStr = BigMoneyStr.Substring(1, BigMoneyStr.Length - 1);
            }
            //对壹元以下的金额的处理
            if (BigMoneyStr.Substring(0, 1) == "零")
            {
                BigMoneyStr = BigMoneyStr.Substring(1, BigMoneyStr.Length - 1);
            }
            if (BigMoneyStr.Substring(0, 1) == "角")
            {
                BigMoneyStr = BigMoneyStr.Substring(1, BigMoneyStr.Length - 1);
            }
            if (BigMoneyStr.Substring(0, 1) == "分")
            {
                BigMoneyStr = BigMoneyStr.Substring(1, BigMoneyStr.Length - 1);
            }
            // Only zero reaches this point starting with 整. "0.00" becomes 零元零角零分, then 零元整 and
            // then 元整, and stripping 元 leaves 整, which is replaced by 零元整.
            if (BigMoneyStr.Substring(0, 1) == "整")
            {
                BigMoneyStr = "零元整";
            }
            // The minus sign removed at the start comes back as a 负 prefix, so "-3" gives 负叁元整.
            if (IsNegative)
            {
                return "负" + BigMoneyStr;
            }
            else
            {
                return BigMoneyStr;
            }
        }
    }
}
