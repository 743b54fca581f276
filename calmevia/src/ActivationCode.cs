/*
 * Decodes an activation code into the fields a license check compares: a one-digit placement
 * selector, a three-character string, a two-digit group and a twelve-digit group, plus an
 * eight-digit group for 28-character codes. The first two characters pick a row of wordList and a
 * field order. Each later character becomes the 0-9 index of the first three-character group in
 * that row that contains it. Solve dispatches on length, and the two private decoders share the
 * static tables. Both return null for any exception.
 */
using System;
using System.Linq;

namespace calmevia
{
    public class ActivationCode
    {
        /// <summary>
        /// Only lengths 20 and 28 are decoded; any other length returns null, which the caller
        /// treats as a rejected code.
        /// </summary>
        public string[] Solve(string pActivationCode)
        {
            if (pActivationCode.Length == 20)
                return solveUnlimeted(pActivationCode);

            if (pActivationCode.Length == 28)
                return solveLimeted(pActivationCode);

            return null;
        }

        /// <summary>
        /// Ten rows of ten three-character groups. A character maps to the index of the first group
        /// in a row that contains it, so when a character appears in several groups of a row, the
        /// earliest group wins.
        /// </summary>
        private static object[] wordList = new object[]
        {
             new string[] {"245", "PL3", "W8Z", "QSX", "6DC", "RFV", "TGB", "YHN", "UJM", "K79" },
             new string[] {"Y4P", "2U5", "678", "VNB", "MCX", "Z3S", "DFG", "HJK", "LQW", "9RT" },
             new string[] {"HC8", "KJ7", "ZUX", "2M3", "56G", "NRL", "P9S", "QDF", "BV4", "WTY" },
             new string[] {"YJM", "U79", "KL3", "245", "Q8Z", "PSX", "WDC", "6FV", "RGB", "THN" },
             new string[] {"DJG", "HFK", "LQW", "3RT", "YUP", "245", "M78", "6NB", "VCX", "Z9S" },
             new string[] {"WHY", "TJ8", "KC7", "ZUX", "2M3", "96G", "5RL", "NPS", "QDF", "BV4" },
             new string[] {"PL5", "243", "Q8Z", "6SX", "WDC", "RFV", "TGB", "YHN", "UJM", "K79" },
             new string[] {"M78", "6NB", "ZCX", "V3S", "DFG", "HJK", "LQW", "9RT", "YUP", "245" },
             new string[] {"96G", "5RL", "QPS", "NDF", "BV4", "WTY", "HJ8", "KC7", "ZUX", "2M3" },
             new string[] {"GRL", "QPS", "NDF", "B84", "WTY", "HJV", "KCM", "ZUX", "273", "965" }
        };
        /// <summary>
        /// Field orders for 20-character codes, chosen by the second character; each digit names
        /// which field (0-3) is read next from the 18-character body.
        /// </summary>
        private static string[] indexes1 = new string[] { "2130", "2103", "0213", "0231", "2013", "2031", "3021", "3012", "1230", "1203" };
        /// <summary>
        /// The same orders with field 4, the trailing eight-character group, appended last in every
        /// entry.
        /// </summary>
        private static string[] indexes10 = new string[] { "21304", "21034", "02134", "02314", "20134", "20314", "30214", "30124", "12304", "12034" };
        /// <summary>
        /// Placement permutations selected by decoded field 0; digit k says where the k-th
        /// character of field 1 lands. Only indexes 0-5 exist, so a field 0 digit above 5 throws,
        /// and the decoder returns null.
        /// </summary>
        private static string[] indexes2 = new string[] { "102", "120", "201", "210", "012", "021" };
        /// <summary>
        /// Row of wordList used to decode the very first character, whose position there selects
        /// the row for everything else.
        /// </summary>
        private static int firstKeyIndex = 7;

        private string[] solveUnlimeted(string pActivationCode)
        {
            try
            {
                string firstCharacter = pActivationCode.Substring(0, 1);
                string secondCharacter = pActivationCode.Substring(1, 1);
                string productKey = pActivationCode.Substring(2, 18);

                string[] key = (string[])wordList[firstKeyIndex];
                // A character found in no group gives null, IndexOf then returns -1, and
                // wordList[-1] throws, so an unknown first character ends in null.
                string keyWord = key.FirstOrDefault(p => p.Contains(firstCharacter));
                int keyIndex = Array.IndexOf(key, keyWord);

                string[] word = (string[])wordList[keyIndex];
                string indexWord = word.FirstOrDefault(p => p.Contains(secondCharacter));
                int ki = Array.IndexOf(word, indexWord);

                // A ki of -1 throws here and is caught below.
                string index = indexes1[ki];

                string[] result = new string[4];

                // Running offset into productKey. The fields consume 1, 3, 2 and 12 characters,
                // using all 18 characters in whatever order index gives.
                int startIndex = 0;

                foreach (char c in index.ToArray())
                {
                    int order = int.Parse(c.ToString());
                    switch (order)
                    {
                        case 0:
                            string c1 = word.FirstOrDefault(p => p.Contains(productKey.Substring(startIndex, 1)));
                            // A character found in no group appends "-1", which makes the indexes2
                            // lookup below throw.
                            result[0] += Array.IndexOf(word, c1);
                            startIndex += 1;
                            break;
                        case 1:
                            // Field 1 is copied as raw characters, not decoded into digits; it is
                            // unscrambled after the loop.
                            result[1] = productKey.Substring(startIndex, 3);
                            startIndex += 3;
                            break;
                        case 2:
                            foreach (char u in productKey.Substring(startIndex, 2).ToArray())
                            {
                                string ffu = word.FirstOrDefault(p => p.Contains(u));
                                result[2] += Array.IndexOf(word, ffu);
                            }
                            startIndex += 2;
                            break;
                        case 3:
                            // Each of the 12 characters becomes one digit, so result[3] is a
                            // twelve-digit string when every character is found.
                            foreach (char u in productKey.Substring(startIndex, 12).ToArray())
                            {
                                string ffu = word.FirstOrDefault(p => p.Contains(u));
                                result[3] += Array.IndexOf(word, ffu);
                            }
                            startIndex += 12;
                            break;
                        default:
                            break;
                    }
                }

                string r0 = indexes2[int.Parse(result[0])];
                string r1 = result[1];

                // Example: with r0 "120" and r1 "ABC", A goes to v[1], B to v[2] and C to v[0],
                // giving "CAB".
                char[] v = new char[3];

                v[int.Parse(r0.ToArray()[0].ToString())] = r1.ToArray()[0];
                v[int.Parse(r0.ToArray()[1].ToString())] = r1.ToArray()[1];
                v[int.Parse(r0.ToArray()[2].ToString())] = r1.ToArray()[2];

                result[1] = string.Format("{0}{1}{2}", v[0], v[1], v[2]);
                return result;
            }
            catch
            { }
            // Any exception while decoding, such as a bad table lookup or a failed parse, is
            // swallowed and reported as null.
            return null;
        }

        /// <summary>
        /// Works like solveUnlimeted but uses indexes10 and decodes an extra field 4 from
        /// characters 20-27 into result[4].
        /// </summary>
        private string[] solveLimeted(string pActivationCode)
        {
            try
            {
                string firstCharacter = pActivationCode.Substring(0, 1);
                string secondCharacter = pActivationCode.Substring(1, 1);
                string productKey = pActivationCode.Substring(2, 18);
                string expirationDate = pActivationCode.Substring(20, 8);

                string[] key = (string[])wordList[firstKeyIndex];
                string keyWord = key.FirstOrDefault(p => p.Contains(firstCharacter));
                int keyIndex = Array.IndexOf(key, keyWord);

                string[] word = (string[])wordList[keyIndex];
                string indexWord = word.FirstOrDefault(p => p.Contains(secondCharacter));
                int ki = Array.IndexOf(word, indexWord);

                string index = indexes10[ki];

                string[] result = new string[5];

                int startIndex = 0;

                foreach (char c in index.ToArray())
                {
                    int order = int.Parse(c.ToString());
                    switch (order)
                    {
                        case 0:
                            string c1 = word.FirstOrDefault(p => p.Contains(productKey.Substring(startIndex, 1)));
                            result[0] += Array.IndexOf(word, c1);
                            startIndex += 1;
                            break;
                        case 1:
                            result[1] = productKey.Substring(startIndex, 3);
                            startIndex += 3;
                            break;
                        case 2:
                            foreach (char u in productKey.Substring(startIndex, 2).ToArray())
                            {
                                string ffu = word.FirstOrDefault(p => p.Contains(u));
                                result[2] += Array.IndexOf(word, ffu);
                            }
                            startIndex += 2;
                            break;
                        case 3:
                            foreach (char u in productKey.Substring(startIndex, 12).ToArray())
                            {
                                string ffu = word.FirstOrDefault(p => p.Contains(u));
                                result[3] += Array.IndexOf(word, ffu);
                            }
                            startIndex += 12;
                            break;
                        case 4:
                            // Field 4 reads the separate expirationDate substring, not productKey.
                            // Because 4 is last in every indexes10 entry, advancing startIndex
                            // affects no other field.
                            foreach (char u in expirationDate.ToArray())
                            {
                                string ffu = word.FirstOrDefault(p => p.Contains(u));
                                result[4] += Array.IndexOf(word, ffu);
                            }
                            startIndex += 8;
                            break;
                        default:
                            break;
                    }
                }

                // Unscrambles field 1 exactly as in the 20-character path.
                string r0 = indexes2[int.Parse(result[0])];
                string r1 = result[1];
                char[] v = new char[3];

                v[int.Parse(r0.ToArray()[0].ToString())] = r1.ToArray()[0];
                v[int.Parse(r0.ToArray()[1].ToString())] = r1.ToArray()[1];
                v[int.Parse(r0.ToArray()[2].ToString())] = r1.ToArray()[2];

                result[1] = string.Format("{0}{1}{2}", v[0], v[1], v[2]);
                return result;
            }
            catch
            {
            }
            return null;
        }
    }
}
