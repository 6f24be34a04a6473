using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace LORDENIA
{
    /// <summary>
    /// The text editor's label encoder: turns a DAB, DRM or RDS label and its headline into the
    /// hex the tester takes (two hex digits a byte) in the chosen character set, and checks the
    /// encoded length against the label type's byte limits.
    /// </summary>
    public class rtedit
    {
        public const int TEXT_BODY = 0;
        public const int TEXT_HEADER = 1;

        // The character of each byte 0x00-0xFF; "\u0000" where the byte stands for none.
        // EBU Latin based repertoire, ETSI TS 101 756 table C.1 (DAB labels and DLS).
        static readonly string EBU_LATIN_TABLE =
            "\u0000\u0118\u012E\u0172\u0102\u0116\u010E\u0218\u021A\u010A\u000A\u000B\u0120\u0139\u017B\u0143" +
            "\u0105\u0119\u012F\u0173\u0103\u0117\u010F\u0219\u021B\u010B\u0147\u011A\u0121\u013A\u017C\u00AD" +
            " !\u0022#\u0142%&'()*+,-./" +
            "0123456789:;<=>?" +
            "@ABCDEFGHIJKLMNO" +
            "PQRSTUVWXYZ[\u016E]\u0141_" +
            "\u0104abcdefghijklmno" +
            "pqrstuvwxyz\u00AB\u016F\u00BB\u013D\u0126" +
            "\u00E1\u00E0\u00E9\u00E8\u00ED\u00EC\u00F3\u00F2\u00FA\u00F9\u00D1\u00C7\u015E\u00DF\u00A1\u0178" +
            "\u00E2\u00E4\u00EA\u00EB\u00EE\u00EF\u00F4\u00F6\u00FB\u00FC\u00F1\u00E7\u015F\u011F\u0131\u00FF" +
            "\u0136\u0145\u00A9\u0122\u011E\u011B\u0148\u0151\u0150\u20AC\u00A3$\u0100\u0112\u012A\u016A" +
            "\u0137\u0146\u013B\u0123\u013C\u0130\u0144\u0171\u0170\u00BF\u013E\u00B0\u0101\u0113\u012B\u016B" +
            "\u00C1\u00C0\u00C9\u00C8\u00CD\u00CC\u00D3\u00D2\u00DA\u00D9\u0158\u010C\u0160\u017D\u00D0\u013F" +
            "\u00C2\u00C4\u00CA\u00CB\u00CE\u00CF\u00D4\u00D6\u00DB\u00DC\u0159\u010D\u0161\u017E\u0111\u0140" +
            "\u00C3\u00C5\u00C6\u0152\u0177\u00DD\u00D5\u00D8\u00DE\u014A\u0154\u0106\u015A\u0179\u0166\u00F0" +
            "\u00E3\u00E5\u00E6\u0153\u0175\u00FD\u00F5\u00F8\u00FE\u014B\u0155\u0107\u015B\u017A\u0167\u0127";
        // RDS character set, EN 50067 annex E.
        static readonly string RDS_CODE_TABLE =
            "\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u000A\u000B\u0000\u000D\u0000\u0000" +
            "\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u0000\u00AD" +
            " !\u0022#\u00A4%&'()*+,-./" +
            "0123456789:;<=>?" +
            "@ABCDEFGHIJKLMNO" +
            "PQRSTUVWXYZ[\u005C]\u2015_" +
            "\u2551abcdefghijklmno" +
            "pqrstuvwxyz{|}\u00AF\u0000" +
            "\u00E1\u00E0\u00E9\u00E8\u00ED\u00EC\u00F3\u00F2\u00FA\u00F9\u00D1\u00C7\u015E\u00DF\u00A1\u0132" +
            "\u00E2\u00E4\u00EA\u00EB\u00EE\u00EF\u00F4\u00F6\u00FB\u00FC\u00F1\u00E7\u015F\u011F\u0131\u0133" +
            "\u00AA\u03B1\u00A9\u2030\u011E\u011B\u0148\u0151\u03C0\u20AC\u00A3$\u2190\u2191\u2192\u2193" +
            "\u00BA\u00B9\u00B2\u00B3\u00B1\u0130\u0144\u0171\u00B5\u00BF\u00F7\u00B0\u00BC\u00BD\u00BE\u00A7" +
            "\u00C1\u00C0\u00C9\u00C8\u00CD\u00CC\u00D3\u00D2\u00DA\u00D9\u0158\u010C\u0160\u017D\u0110\u013F" +
            "\u00C2\u00C4\u00CA\u00CB\u00CE\u00CF\u00D4\u00D6\u00DB\u00DC\u0159\u010D\u0161\u017E\u0111\u0140" +
            "\u00C3\u00C5\u00C6\u0152\u0177\u00DD\u00D5\u00D8\u00DE\u014A\u0154\u0106\u015A\u0179\u0166\u00F0" +
            "\u00E3\u00E5\u00E6\u0153\u0175\u00FD\u00F5\u00F8\u00FE\u014B\u0155\u0107\u015B\u017A\u0167\u0000";

        // What a character missing from a one-byte table is sent as: '?' in both tables.
        const byte NOT_IN_TABLE = 0x3F;

        static Dictionary<char, byte> ebu_latin_map = byte_map(EBU_LATIN_TABLE);
        static Dictionary<char, byte> rds_code_map = byte_map(RDS_CODE_TABLE);

        public string RT_TEXT_HEX = "";
        public string RT_HEAD_HEX = "";
        // Byte limits of the body and the headline.
        public int Label_Text_MaxLimit = 16;
        public int Label_HL_MaxLimit = 32;
        // The body's encoded length in bytes.
        public int Label_BD_Length = 0;
        // How many leading characters of the body and of the headline fit in their limits.
        public int valid_bd_leng = 0;
        public int valid_hd_leng = 0;
        // The encoded body or headline is over its limit.
        public bool bd_leng_err = false;
        public bool hl_leng_err = false;

        /// <summary>
        /// TEXT_BODY encodes the body box's text into RT_TEXT_HEX, TEXT_HEADER the headline box's
        /// text into RT_HEAD_HEX. charSet is one of EBU_LATIN, UCS_2, UTF_8 and RDS_CODE.
        /// </summary>
        public void update_label_hex(int type, string charSet, bool hexSpace, RichTextBox headline, RichTextBox body)
        {
            int length;
            if (type == TEXT_HEADER)
                RT_HEAD_HEX = encode(headline.Text, charSet, hexSpace, Label_HL_MaxLimit, out valid_hd_leng, out hl_leng_err, out length);
            else
                RT_TEXT_HEX = encode(body.Text, charSet, hexSpace, Label_Text_MaxLimit, out valid_bd_leng, out bd_leng_err, out Label_BD_Length);
        }

        static string encode(string text, string charSet, bool hexSpace, int limit, out int valid, out bool err, out int length)
        {
            List<byte> bytes = new List<byte>();
            valid = 0;
            for (int i = 0; i < text.Length; i++)
            {
                switch (charSet)
                {
                    case "UCS_2":
                        bytes.Add((byte)(text[i] >> 8));
                        bytes.Add((byte)text[i]);
                        break;
                    case "UTF_8":
                        // A surrogate pair is one character of four bytes.
                        int n = (char.IsHighSurrogate(text[i]) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1])) ? 2 : 1;
                        bytes.AddRange(Encoding.UTF8.GetBytes(text.Substring(i, n)));
                        i += n - 1;
                        break;
                    default:
                        Dictionary<char, byte> map = charSet == "RDS_CODE" ? rds_code_map : ebu_latin_map;
                        byte b;
                        bytes.Add(map.TryGetValue(text[i], out b) ? b : NOT_IN_TABLE);
                        break;
                }
                if (bytes.Count <= limit) valid = i + 1;
            }
            length = bytes.Count;
            err = length > limit;

            StringBuilder hex = new StringBuilder();
            foreach (byte b in bytes)
            {
                if (hexSpace && hex.Length > 0) hex.Append(' ');
                hex.Append(b.ToString("X2"));
            }
            return hex.ToString();
        }

        static Dictionary<char, byte> byte_map(string table)
        {
            Dictionary<char, byte> map = new Dictionary<char, byte>();
            for (int i = 0; i < table.Length; i++)
                if (table[i] != '\u0000' && !map.ContainsKey(table[i])) map[table[i]] = (byte)i;
            return map;
        }
    }
}
