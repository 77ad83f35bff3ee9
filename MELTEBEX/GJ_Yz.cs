/*
 * Checks user input against fixed character patterns and a password length rule, returning
 * booleans or a reason string.
 */
using System;
using System.Text.RegularExpressions;

namespace MELTEBEX
{
    public class GJ_Yz
    {
        // letters, digits, _ and -
        public static bool IsValidString(string s)
        {
            return Regex.IsMatch(s, "^[A-Za-z0-9_-]+$");
        }

        /// <summary>
        /// Only plain digits match, so signs, decimal points and the empty string all fail.
        /// </summary>
        public static bool IsNumeric(string s)
        {
            return Regex.IsMatch(s, "^[0-9]+$");
        }

        // phone-like: digits, spaces, + - ( )
        public static bool IsNumeric2(string s)
        {
            return Regex.IsMatch(s, "^[0-9+() -]+$");
        }

        // "" when the password is acceptable, else the reason
        public static string mm(string password)
        {
            // Length counts UTF-16 chars, so 6 and 20 pass while 5 and 21 fail.
            if (password.Length < 6 || password.Length > 20)
            {
                return "password: 6 to 20 characters";
            }
            return "";
        }
    }
}
