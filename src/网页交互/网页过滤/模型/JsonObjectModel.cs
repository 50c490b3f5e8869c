/*
 * Gives derived classes three string helpers for a hand-written JSON reader. _GetCollection splits
 * an object or array body into its top-level members. _GetKey and _GetValue then cut one
 * "key":value member into its two sides. No escape sequences are decoded and no numbers or
 * literals are converted, so values come back as raw text with at most one outer pair of quotes
 * removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace wangpanjiexi5._0.网页交互.网页过滤.模型
{
    public class JsonObjectModel
    {
        /// <summary>
        /// Returns the text before the first colon, with every double quote removed and trimmed;
        /// for example, "name" : "x" gives name. Null or empty input comes back as given. Non-empty
        /// input without a colon comes back trimmed, so a bare array item yields itself.
        /// </summary>
        protected string _GetKey(string rawjson)
        {
            if (string.IsNullOrEmpty(rawjson))
            {
                return rawjson;
            }

            rawjson = rawjson.Trim();
            String[] parts = rawjson.Split(':');

            if (parts.Length < 2)
            {
                return rawjson;
            }

            return parts[0].Replace("\"", "").Trim();
        }

        protected string _GetValue(string rawjson)
        {
            if (string.IsNullOrEmpty(rawjson))
            {
                return rawjson;
            }

            rawjson = rawjson.Trim();
            // A member with nothing after its colon, such as "k":, leaves one part and is returned
            // whole below.
            String[] parts = rawjson.Split(new char[]{':'}, StringSplitOptions.RemoveEmptyEntries);
            
            if (parts.Length < 2)
            {
                return rawjson;
            }

            StringBuilder value = new StringBuilder();

            for (int i = 1; i < parts.Length; i++)
            {
                value.Append(parts[i]);
                value.Append(":");                
            }

            if (value.Length > 0)
            {
                // Removes the colon appended after the last part.
                value.Remove(value.Length - 1, 1);
            }

            string valueString = value.ToString();
            if (valueString.StartsWith("\""))
            {
                valueString = valueString.Substring(1);
            }

            if (valueString.EndsWith("\""))
            {
                valueString = valueString.Substring(0, valueString.Length - 1);
            }

            return valueString;
        }

        /// <summary>
        /// Splits the members of one object or array at commas that are outside nested braces,
        /// brackets and strings. Example: {"a":1,"b":[1,2]} gives "a":1 and "b":[1,2]. The first
        /// character is always skipped, and the last one only when it is } or ]. The depth counters
        /// start at -1, which marks the top level.
        /// </summary>
        protected List<string> _GetCollection(string rawjson)
        {
            List<string> strCollection = new List<string>();

            if (string.IsNullOrEmpty(rawjson))
            {
                return strCollection;
            }

            rawjson = rawjson.Trim();

            StringBuilder sb = new StringBuilder();

            int squareBracketNum = -1;

            int bracketNum = -1;

            bool isInQuotes = false;

            bool isEscaped = false;

            for (int i = 0; i < rawjson.Length; i++)
            {
                char curC = rawjson[i];
                //默认确认，第一位总是{, 最后一位总是}
                if (i == 0)
                {
                    continue;
                }

                // A last character that is not a closer, as in truncated input, is kept as part of
                // the final member.
                if (i == rawjson.Length - 1 && (curC == '}' || curC == ']'))
                {
                    continue;
                }

                // Braces and brackets inside a string are text, and so is a quote escaped by a
                // backslash.
                if (!isInQuotes)
                {
                    if (curC == '{')
                    {
                        bracketNum++;
                    }
                    if (curC == '}')
                    {
                        bracketNum--;
                    }

                    if (curC == '[')
                    {
                        squareBracketNum++;
                    }
                    if (curC == ']')
                    {
                        squareBracketNum--;
                    }
                }

                if (curC == '\"' && !isEscaped)
                {
                    isInQuotes = !isInQuotes;
                }
                // An escape lasts for one character only. A backslash inside a string sets it, and
                // any next character clears it, so in \\" the quote ends the string, while in \"
                // it does not.
                isEscaped = isInQuotes && curC == '\\' && !isEscaped;

                if (curC == ',' && bracketNum == -1 && squareBracketNum == -1 && !isInQuotes)
                {
                    // Members keep any whitespace around them; _GetKey and _GetValue trim it
                    // later.
                    strCollection.Add(sb.ToString());
                    sb = new StringBuilder();
                    continue;
                }

                sb.Append(curC);
            }

            // An input of {} or a trailing top-level comma adds no empty item, because sb is empty
            // at the end.
            if (sb.Length > 0)
            {
                strCollection.Add(sb.ToString());
            }

            return strCollection;
        }

    }
}
