namespace LORDENIA
{
    public partial class Form1
    {
        // Text editor history slots (HISTORY 1 to HISTORY 5).
        const int NUM_HISTORY = 5;
        // The tester's 480x272 screen as a 32-bit BMP: 54 header bytes and 4 bytes a pixel.
        const int IMAGE_SIZE = 54 + 480 * 272 * 4;

        // The first label of each protocol's list (CB_LABELS_ATO_PROT index).
        const int TEXT_TYPE_LABEL = 0;
        // The two kinds of text update_label_hex encodes: RTB_LABEL's body and RTB_HEADLINE's header.
        const int TEXT_BODY = rtedit.TEXT_BODY;
        const int TEXT_HEADER = rtedit.TEXT_HEADER;

        enum LABEL_CHAR_SET { CHAR_ALPHABET }
        enum FILE_DOWN_MODE { DATA_SKIP_MODE }
        enum RWC_DOWN_MODE { DOWNLOADING_FILE_FR_SVR }

        int gLabel_HL_MaxLimit = 32;
        int gLabel_Text_MaxLimit = 16;
        int gLoadingRtData_rds1_flag = 0;
    }
}
