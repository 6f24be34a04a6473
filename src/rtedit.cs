namespace LORDENIA
{
    public class rtedit
    {
        public string RT_TEXT_HEX = "";
        public string RT_HEAD_HEX = "";
        public int Label_Text_MaxLimit = 16;
        public int Label_HL_MaxLimit = 32;
        public int Label_BD_Length = 0;
        public int valid_bd_leng = 0;
        public int valid_hd_leng = 0;
        public bool bd_leng_err = false;
        public bool hl_leng_err = false;

        public void update_label_hex(int type, string charSet, bool hexSpace, System.Windows.Forms.RichTextBox headline, System.Windows.Forms.RichTextBox body)
        {
        }
    }
}
