using System; 
namespace O.BizControl.Print { 
 internal class ChineseNumberHelper { 
  /// <summary> /// 将货币金额转换为大写半分符号 /// </summary> /// <param name="number">数额</param> /// <returns></returns> 
  public static string DisplayMoney(decimal number) { 
   string num = "零壹贰叁肆伍陆柒捌玖"; 
   string val = "万仟佰拾亿仟佰拾万仟佰拾元角分"; 
   int result; 
   string text = ""; 
   string text2 = ""; 
   string text3 = ""; 
   string text4 = ""; 
   string text5 = ""; 
   int num2; 
   int num3 = 0; 
   // The sign is dropped and the amount is rounded to cents, so -12.345 is converted the same as
   // 12.35.
   number = System.Math.Round(System.Math.Abs(number), 2); 
   // Works on whole cents. For example 1234.5 becomes "123450", which is 6 digits, the last two
   // being 角 and 分.
   text2 = ((long)(number * 100m)).ToString(); 
   num2 = text2.Length; 
   // Fifteen digits is the length of the unit table. Anything longer returns the overflow marker
   // instead of a numeral string.
   if ( num2 > 15 ) { 
    return "溢出";
   } 
   // Aligns the unit table to the right so the last digit always maps to 分. With 6 digits the tail
   // "仟佰拾元角分" is used.
   val = val.Substring(15 - num2); 
   for (int i = 0; i < num2; i++) { 
    text = text2.Substring(i, 1); 
    result = System.Convert.ToInt32(text); 
    // Positions num2-3, -7, -11 and -15 carry the 元, 万, 亿 and 万 section units. Those are handled
    // by the branches below so that a zero there does not lose the unit.
    if (i != num2 - 3 && i != num2 - 7 && i != num2 - 11 && i != num2 - 15) { 
     if (text == "0") { 
      text4 = ""; 
      text5 = ""; 
      num3++; 
     } 
     else if (text != "0" && num3 != 0) { 
      text4 = "零" + num.Substring(result, 1); 
      text5 = val.Substring(i, 1); 
      num3 = 0; 
     } 
     else { 
      text4 = num.Substring(result, 1); 
      text5 = val.Substring(i, 1); 
      num3 = 0; 
     } 
    } 
    else if (text != "0" && num3 != 0) { 
     text4 = "零" + num.Substring(result, 1); 
     text5 = val.Substring(i, 1); 
     num3 = 0; 
    } 
    else if (text != "0" && num3 == 0) { 
     text4 = num.Substring(result, 1); 
     text5 = val.Substring(i, 1); 
     num3 = 0; 
    } 
    else if (text == "0" && num3 >= 3) { 
     text4 = ""; 
     text5 = ""; 
     num3++; 
    } 
    else if (num2 >= 11) { 
     text4 = ""; 
     num3++; 
    } 
    else { 
     text4 = ""; 
     text5 = val.Substring(i, 1); 
     num3 = 0; 
    } 
    // The 亿 and 元 units are always written, even when their digit is zero.
    if (i == num2 - 11 || i == num2 - 3) { 
     text5 = val.Substring(i, 1); 
    } 
    text3 = text3 + text4 + text5; 
    // A zero in the 分 place closes the string with 整.
    if (i == num2 - 1 && text == "0") { 
     text3 += '整'; 
    } 
   } 
   // Zero would otherwise produce an empty or malformed string.
   if (number == 0m) { 
    text3 = "零元整";
   } 
   return text3;
  } 
  /// <summary> /// 数字金额转换大写 /// </summary> 
  public static string DisplayNumber(decimal number) { 
   string num = "零壹贰叁肆伍陆柒捌玖"; 
   // The trailing space is the unit for the ones digit. Trim at the end removes it.
   string val = "万仟佰拾亿仟佰拾万仟佰拾 "; 
   int result; 
   string text = ""; 
   string text2 = ""; 
   string text3 = ""; 
   string text4 = ""; 
   string text5 = ""; 
   int num2; 
   int num3 = 0; 
   number = System.Math.Abs(number); 
   text2 = ((long)number).ToString(); 
   num2 = text2.Length; 
   // Thirteen digits is the length of this unit table.
   if ( num2 > 13 ) { 
    return "溢出";
   } 
   val = val.Substring(13 - num2); 
   for (int i = 0; i < num2; i++) { 
    text = text2.Substring(i, 1); 
    result = System.Convert.ToInt32(text); 
    // Section positions here are num2-1 (ones), -5 (万), -9 (亿) and -13.
    if (i != num2 - 1 && i != num2 - 5 && i != num2 - 9 && i != num2 - 13) { 
     if (text == "0") { 
      text4 = ""; 
      text5 = ""; 
      num3++; 
     } 
     else if (text != "0" && num3 != 0) { 
      text4 = "零" + num.Substring(result, 1); 
      text5 = val.Substring(i, 1); 
      num3 = 0; 
     } 
     else { 
      text4 = num.Substring(result, 1); 
      text5 = val.Substring(i, 1); 
      num3 = 0; 
     } 
    } 
    else if (text != "0" && num3 != 0) { 
     text4 = "零" + num.Substring(result, 1); 
     text5 = val.Substring(i, 1); 
     num3 = 0; 
    } 
    else if (text != "0" && num3 == 0) { 
     text4 = num.Substring(result, 1); 
     text5 = val.Substring(i, 1); 
     num3 = 0; 
    } 
    else if (text == "0" && num3 >= 3) { 
     text4 = ""; 
     text5 = ""; 
     num3++; 
    } 
    else if (num2 >= 11) { 
     text4 = ""; 
     num3++; 
    } 
    else { 
     text4 = ""; 
     text5 = val.Substring(i, 1); 
     num3++; 
    } 
    // 亿 and the ones slot are always written. The ones slot is only the space, which Trim removes.
    if (i == num2 - 9 || i == num2 - 1) { 
     text5 = val.Substring(i, 1); 
    } 
    text3 = text3 + text4 + text5; 
   } 
   // Zero returns 零 rather than an empty string.
   if (number == 0m) { 
    text3 = "零";
   } 
   return text3.Trim();
  } 
 } 
}
