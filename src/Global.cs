namespace VSM_Manager
{
    /// <summary>
    /// Values shared by the screens, COMPort and the custom button dialog.
    /// </summary>
    static class Global
    {
        public static bool FRAM_present_flag;   // hex frames go out in one write
        public static int  RxDataDelayNum;      // 0 short, 1 medium, 2 long receive wait
        public static int  ScreenNum;           // 1 main screen, 2 preset screen
        public static bool DbFileErrorFlag;     // the database file is missing
    }
}
