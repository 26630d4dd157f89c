/*
 * Turns a decimal into a Chinese uppercase numeral string. DisplayMoney writes an amount in yuan,
 * jiao and fen, adding 整 after a trailing zero fen digit; DisplayNumber writes the integer part
 * only. Both take the absolute value and turn it into a digit string. Each cuts a right-aligned
 * slice of a unit string so every digit pairs with one unit. Each walks the digits left to right
 * while zeroCount tracks runs of zeros, so a single 零 is written before the next nonzero digit.
 * Too many digits return 溢出.
 */
using System; 
namespace O.BizControl.Print { 
 internal class ChineseNumberHelper { 
  /// <summary> /// 将货币金额转换为大写半分符号 /// </summary> /// <param name="number">数额</param> /// <returns></returns> 
  public static string DisplayMoney(decimal number) { 
   string digitChars = "零壹贰叁肆伍陆柒捌玖"; 
   string val = "万仟佰拾亿仟佰拾万仟佰拾元角分"; 
   int result; 
   string digit = ""; 
   string digits = ""; 
   string converted = ""; 
   string numeralPart = ""; 
   string unitPart = ""; 
   int digitCount; 
   int zeroCount = 0; 
   // The sign is dropped and the value rounded to fen, so digits holds the amount in fen: 1234.56
   // gives "123456".
   number = System.Math.Round(System.Math.Abs(number), 2); 
   digits = ((long)(number * 100m)).ToString(); 
   digitCount = digits.Length; 
   if ( digitCount > 15 ) { 
    return "溢出";
   } 
   // Keeps the last digitCount units so the final digit always pairs with 分; for 6 digits the
   // slice is 仟佰拾元角分, and 1234.56 becomes 壹仟贰佰叁拾肆元伍角陆分.
   val = val.Substring(15 - digitCount); 
   for (int i = 0; i < digitCount; i++) { 
    digit = digits.Substring(i, 1); 
    result = System.Convert.ToInt32(digit); 
    // Positions digitCount-3, -7, -11 and -15 carry the 元, 万, 亿 and 万 section units. Those are handled
    // by the branches below so that a zero there does not lose the unit.
    if (i != digitCount - 3 && i != digitCount - 7 && i != digitCount - 11 && i != digitCount - 15) { 
     if (digit == "0") { 
      numeralPart = ""; 
      unitPart = ""; 
      zeroCount++; 
     } 
     else if (digit != "0" && zeroCount != 0) { 
      numeralPart = "零" + digitChars.Substring(result, 1); 
      unitPart = val.Substring(i, 1); 
      zeroCount = 0; 
     } 
     else { 
      numeralPart = digitChars.Substring(result, 1); 
      unitPart = val.Substring(i, 1); 
      zeroCount = 0; 
     } 
    } 
    else if (digit != "0" && zeroCount != 0) { 
     numeralPart = "零" + digitChars.Substring(result, 1); 
     unitPart = val.Substring(i, 1); 
     zeroCount = 0; 
    } 
    else if (digit != "0" && zeroCount == 0) { 
     numeralPart = digitChars.Substring(result, 1); 
     unitPart = val.Substring(i, 1); 
     zeroCount = 0; 
    } 
    else if (digit == "0" && zeroCount >= 3) { 
     numeralPart = ""; 
     unitPart = ""; 
     zeroCount++; 
    } 
    else if (digitCount >= 11) { 
     numeralPart = ""; 
     zeroCount++; 
    } 
    else { 
     numeralPart = ""; 
     unitPart = val.Substring(i, 1); 
     zeroCount = 0; 
    } 
    // 元 and 亿 are written even when every digit of their section is zero: 100.00 gives 壹佰元整.
    if (i == digitCount - 11 || i == digitCount - 3) { 
     unitPart = val.Substring(i, 1); 
    } 
    converted = converted + numeralPart + unitPart; 
    // 整 is appended only when the fen digit is zero.
    if (i == digitCount - 1 && digit == "0") { 
     converted += '整'; 
    } 
   } 
   // Zero gives digits "0" and the loop would produce only 整, so the whole result is replaced.
   if (number == 0m) { 
    converted = "零元整";
   } 
   return converted;
  } 
  /// <summary> /// 数字金额转换大写 /// </summary> 
  public static string DisplayNumber(decimal number) { 
   string digitChars = "零壹贰叁肆伍陆柒捌玖"; 
   string val = "万仟佰拾亿仟佰拾万仟佰拾 "; 
   int result; 
   string digit = ""; 
   string digits = ""; 
   string converted = ""; 
   string numeralPart = ""; 
   string unitPart = ""; 
   int digitCount; 
   int zeroCount = 0; 
   number = System.Math.Abs(number); 
   // The cast truncates the fraction, so 12.9 is treated as 12.
   digits = ((long)number).ToString(); 
   digitCount = digits.Length; 
   if ( digitCount > 13 ) { 
    return "溢出";
   } 
   // The unit string ends in a space for the ones digit, and slicing from 13 - digitCount aligns
   // it; 1005 gets 仟佰拾 plus that space and converts to 壹仟零伍.
   val = val.Substring(13 - digitCount); 
   for (int i = 0; i < digitCount; i++) { 
    digit = digits.Substring(i, 1); 
    result = System.Convert.ToInt32(digit); 
    // Section positions here are digitCount-1 (ones), -5 (万), -9 (亿) and -13.
    if (i != digitCount - 1 && i != digitCount - 5 && i != digitCount - 9 && i != digitCount - 13) { 
     if (digit == "0") { 
      numeralPart = ""; 
      unitPart = ""; 
      zeroCount++; 
     } 
     else if (digit != "0" && zeroCount != 0) { 
      numeralPart = "零" + digitChars.Substring(result, 1); 
      unitPart = val.Substring(i, 1); 
      zeroCount = 0; 
     } 
     else { 
      numeralPart = digitChars.Substring(result, 1); 
      unitPart = val.Substring(i, 1); 
      zeroCount = 0; 
     } 
    } 
    else if (digit != "0" && zeroCount != 0) { 
     numeralPart = "零" + digitChars.Substring(result, 1); 
     unitPart = val.Substring(i, 1); 
     zeroCount = 0; 
    } 
    else if (digit != "0" && zeroCount == 0) { 
     numeralPart = digitChars.Substring(result, 1); 
     unitPart = val.Substring(i, 1); 
     zeroCount = 0; 
    } 
    else if (digit == "0" && zeroCount >= 3) { 
     numeralPart = ""; 
     unitPart = ""; 
     zeroCount++; 
    } 
    else if (digitCount >= 11) { 
     numeralPart = ""; 
     zeroCount++; 
    } 
    else { 
     numeralPart = ""; 
     unitPart = val.Substring(i, 1); 
     zeroCount++; 
    } 
    // 亿 and the ones unit are always written; the final Trim removes the ones space.
    if (i == digitCount - 9 || i == digitCount - 1) { 
     unitPart = val.Substring(i, 1); 
    } 
    converted = converted + numeralPart + unitPart; 
   } 
   if (number == 0m) { 
    converted = "零";
   } 
   return converted.Trim();
  } 
 } 
}
