using System;
using UnityEngine;

namespace TMPro
{
    /// <summary>
    /// Input validator that accepts only the digits 0 to 9.
    /// </summary>
    [Serializable]
    public class TMP_DigitValidator : TMP_InputValidator
    {
        /// <summary>
        /// Override function that validation input text based on numerical criteria.
        /// </summary>
        /// <param name="text">The current string</param>
        /// <param name="pos">The position within the string where the character is to be inserted.</param>
        /// <param name="ch">The character to be inserted</param>
        public override char Validate(ref string text, ref int pos, char ch)
        {
            // Only the characters '0' through '9' pass; every other character is refused.
            if (ch >= '0' && ch <= '9')
            {
                // Accepted digits always go at the end. For example, "12" plus '3' gives "123".
                text = text + ch.ToString();
                pos += 1;
                return ch;
            }

            // On rejection, text and pos are left unchanged and char 0 is returned.
            return (char)0;
        }
    }
}
