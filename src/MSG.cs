/*
 * Gives fixed numbers to alarm, status and prompt codes as one enum, `MSG`, grouped mostly in
 * hundred-blocks: axis limit and reset codes below 200, `SYS_` states from 200, card and file
 * codes in the 300s, `IT_` codes 400–511, `CCD_` codes in the 600s, `CHK_` and actuator timeouts
 * in the 800s, and line, PLC, web service, MES and weighing messages from 900 up. Every member has
 * an explicit value, so reordering members never changes a number, and gaps lie between groups.
 * Any int can be cast to `MSG`, but one that is not listed has no name.
 */
namespace TallaNia
{
    public enum MSG
    {
        /// <summary>
        /// Being 0, this is what `default(MSG)` and an unassigned `MSG` field hold.
        /// </summary>
        X_ALARM = 0,
        /// <summary>
        /// Axes X, Y, Z, A take offsets 0–3 from the block base, so Z is 20 + 2 = 22 here and 40 +
        /// 2 = 42 in the negative block.
        /// </summary>
        X_HARD_PLMT = 20,
        Y_HARD_PLMT = 21,
        Z_HARD_PLMT = 22,
        A_HARD_PLMT = 23,
        X_HARD_NLMT = 40,
        Y_HARD_NLMT = 41,
        Z_HARD_NLMT = 42,
        A_HARD_NLMT = 43,
        /// <summary>
        /// Only the X slot is named in the 60, 80 and 100 blocks, so a cast such as `(MSG)61` gives
        /// an unnamed value.
        /// </summary>
        X_SOFE_PLMT = 60,
        X_SOFE_NLMT = 80,
        X_RST_FAIL = 100,
        SYS_SUD_STOP = 200,
        SYS_DEC_STOP = 201,
        SYS_NO_RST = 210,
        /// <summary>
        /// Reset states run in order 211 → 212 → 213, and run states in order 220 → 221 → 222.
        /// </summary>
        SYS_RST_START = 211,
        SYS_RESETING = 212,
        SYS_RST_OVER =213,
        SYS_RUN_START = 220,
        SYS_RUNNING =221,
        SYS_RUN_OVER = 222,
        WAIT_SYS_STOP = 223,
        SYS_PAUSE = 230,
        SYS_RESUMING = 231,
        DES_CNT_FINISH = 250,
        PASSWORD_ERR = 290,
        INIT_CARD_FAIL = 300,
        SET_CARD_FAIL = 301,
        ERR_CARD_VERSION = 302,
        ERR_SET_PPMM = 303,
        MODIFY_MODE_NO_OPEN = 350,
        MODIFY_WORK_NO_ERR = 351,
        FILE_OPEN_FAIL = 352,


        /// <summary>
        /// `IT_` codes split into 400s and the 500–511 range; 510 and 511 pair with 501 and 500.
        /// </summary>
        IT_NO_ABS_POS = 400,
        IT_FORMAT_ERR = 401,


        IT_START = 500,
        IT_END = 501,
        IT_LINE = 502,
        IT_ARC_3 = 503,
        IT_CIRCLE_3 = 504,
        IT_POINT = 505,
        IT_MOVE = 506,
        IT_OUTPUT = 507,
        IT_INPUT = 508,
        IT_JET_CTRL = 509,
        IT_NO_END = 510,
        IT_NO_START = 511,
        
        /// <summary>
        /// The `CCD_` codes are 600–603; later `CCD_` codes sit among the 900s.
        /// </summary>
        CCD_CONNECT_FAIL = 600,
        CCD_RUNNING = 601,
        CCD_NO_OPEN = 602,
        CCD_ALINE_POS_ERR = 603,

        CHK_DOOR_ALM = 800,
        CHK_AIR_PRESSURE_ALM = 801,
        CHK_LIQUID_ALM = 802,
        CHK_INPUT_SIGNAL = 803,
        CHK_LASER_HIGH_ALM = 804,
        CHK_LACK_GLUE_TIMES = 805,
        CHK_Z_GLUE_AREA_ALM = 806,

        GULE_READY_ARM = 807,

        /// <summary>
        /// Gun index is added to the base: gun 2 is 820 + 2 = 822 for up and 830 + 2 = 832 for
        /// down.
        /// </summary>
        GUN0_UP_OTM = 820,
        GUN1_UP_OTM = 821,
        GUN2_UP_OTM = 822,

        GUN0_DOWN_OTM = 830,
        GUN1_DOWN_OTM = 831,
        GUN2_DOWN_OTM = 832,

        PRESS_OUT_OTM = 833,
        PRESS_IN_OTM = 834,

        GET_OUT_PRO_PLEASE = 900,
        WORK_PRO_NO_CODE = 901,

        CCD_FIND_MARK_FAIL = 902,
        PLC_LINK_FAIL = 903,
        KEYENCE_FIND_CODE_OTM = 904,
        BOARD_IN_OTM = 905,
        BOARD_OUT_OTM = 906,
        FILE_NO_FIND_IT = 907,
        RULIAOKOU_CHECK_ON = 908,
        IN_HAVE_PRO = 909, //判断产品OK后再出产品 入料口有料
        FIX_HAVE_PRO = 910,
        OUT_HAVE_PRO = 911,
        BOARD_AHEAD_IN = 912,
        CCD_FIND_OTM = 913,

        CCD_FIND_CODE_FAIL = 914,
        WAIT_PRO_IN = 915,
        WAIT_PRO_OUT = 916,

        AUTO_PIN_FAIL = 917,

        LASER_HIGH_OTM = 919,

        LASER_ZERO_SUCC = 920,
        LASER_ZERO_FAIL = 921,

        CCD_FIND_TOO_MUCH = 922,
        CCD_FIND_TOO_LITTLE = 923,
        AUTO_WEIGH_TOO_MUCH = 924,
        AUTO_WEIGH_TOO_LITTLE = 925,
        TRACK_Z_MAX = 926,
        CCD_TWO_MARK_LEN_ERR = 927,
        
        LASER_MAX_ERR = 928,
        LASER_MIN_ERR = 929,

        /// <summary>
        /// Each axis has five codes in the same order, with Y at X + 5 and Z at X + 10; for
        /// example, `PIN_Z_SEARCH_NO_FIND` = 931 + 10 = 941.
        /// </summary>
        PIN_X_SEARCH_SATRT_ERR = 930,
        PIN_X_SEARCH_NO_FIND = 931,
        PIN_X_SEARCH_KEEP_FIND = 932,
        PIN_X_SEARCH_POS_ERR = 933,
        PIN_X_SEARCH_TOO_BIG = 934,

        PIN_Y_SEARCH_SATRT_ERR = 935,
        PIN_Y_SEARCH_NO_FIND = 936,
        PIN_Y_SEARCH_KEEP_FIND = 937,
        PIN_Y_SEARCH_POS_ERR = 938,
        PIN_Y_SEARCH_TOO_BIG = 939,

        PIN_Z_SEARCH_SATRT_ERR = 940,
        PIN_Z_SEARCH_NO_FIND = 941,
        PIN_Z_SEARCH_KEEP_FIND = 942,
        PIN_Z_SEARCH_POS_ERR = 943,
        PIN_Z_SEARCH_TOO_BIG = 944,

        /// <summary>
        /// Gun index is added to 945, so gun 1 succeeds as 946.
        /// </summary>
        PIN_GUN0_SUCC = 945,
        PIN_GUN1_SUCC = 946,
        PIN_GUN2_SUCC = 947,

        PIN_NO_LATCH_IO = 948,

        SAVE_FILE_SUCCED = 950,

        HANDBOX_LOWPOWER_ALARM = 951,
        IN_HAVE_PRO_FIX_HAVE_PRO = 952,
        WORK_JOB = 953,
        OUT_PRODUCT = 954,
        OUT_FINISH = 955,
        QJ_WB = 956,

        RECV_DATA_ERR = 957,
        RECV_DATA_OTM = 958,
        LINK_NO_BUILD = 959,
        /// <summary>
        /// End errors sit apart from the five-code search blocks, again with axis offset: X 960, Y
        /// 961, Z 962.
        /// </summary>
        PIN_X_SEARCH_END_ERR = 960,
        PIN_Y_SEARCH_END_ERR = 961,
        PIN_Z_SEARCH_END_ERR = 962,


        /// <summary>
        /// The width codes take 980–988 without gaps; 989 is unused.
        /// </summary>
        CHK_WIDTH = 980,
        LSX_WIDTH = 981,
        LOAD_WIDTH = 982,
        FINSH_WIDTH = 983,
        CHK_WIDTH_PIN_ERR = 984, 
        CHK_WIDTH_PIN_SUC = 985, 
        GUN_SAME_RUN = 986,
        GUN_SAME_SUC = 987,
        GUN_SAME_ERR = 988,
        FIX_HAVE_PRO_ARM = 990,
        WARK_MODE_ARR = 991,
        SCANCODE_CHANGE_FILE_ERR = 992,

        BOARD_OUT_PLC_OUTTIME = 993,
        PLC_CONNECT_OUTTIME = 994,
        PLC_ORDER_OUTTIME = 995,
        PLC_ORDERDATA_ERR = 996,
        PLC_GETORDERDATA_OUTTIME = 997,
        INTERFACE1_RETURN_NG = 998,
        JSON_DESERIALIZE_ERR = 999,
        WEBREQUEST_ERR = 1000, //webservice 异常
        INTERFACE2_RETURN_NG = 1001,
        /// <summary>
        /// These two codes are the only values between 1001 and 2000.
        /// </summary>
        CARRY_L_TO_L_ARM1 = 1010,
        CARRY_L_TO_L_ARM2 = 1011,

        OTHER = 2000,
        LSX_HAVE_BOARD = 2001,
        CAIL_DATA_SUCCEED = 2006,
        GLUE_OUT_TIME = 2011,
        MES_CONNECT_TIME_OUT = 2015,
        MES_CONNECT_SAVE_OUT = 2016,
        MARK_SEND = 2017,
        MARK_RECV = 2018,
        MARK_WAIT = 2019,
        L_CYLI_OUT_OTM = 2020,
        R_CYLI_OUT_OTM = 2022,
        CONNET_SUCCEED = 2023,
        CONNET_ERR = 2024,
        Flow_SUCCEED = 2025,
        Flow_ERR = 2026,
        File_Suffix_Mes1 = 2030,
        File_Suffix_Mes2 = 2031,
        File_Suffix_Mes3 = 2032,
        File_Suffix_Arm = 2033,

        FlowValue_Beyond1 = 2050,
        FlowValue_Beyond2 = 2051,
        FlowValue_Beyond3 = 2052,
        FlowValue_Beyond4 = 2053,
        /// <summary>
        /// `Message1` to `Message8` map to 2100–2107, one above the other in suffix order.
        /// </summary>
        Message1 = 2100,
        Message2 = 2101,
        Message3 = 2102,
        Message4 = 2103,
        Message5 = 2104,
        Message6 = 2105,
        Message7 = 2106,
        Message8 = 2107,
        AirCom2_SUC = 2108,
        AirCom2_ERR = 2109,
        SetDA_SUC = 2110,
        SetDA_ERR = 2111,
        BOARD_OUT_ARM= 2112,
        WGHT_ALARM1 = 2113,
        WGHT_ALARM2 = 2114,
        WGHT_ALARM3 = 2115,
        WGHT_SUCC = 2116,
        FLAM_GAS_ADVARM = 2117,
        FLAM_GAS_ARM = 2118,
        TEM_ARM= 2119,
        WIDTH_ARM = 2120,
        WIND_ARM = 2121,
        ZH_MES_ARM1 = 2122,
        ZH_MES_ARM2 = 2123,
        LY_MES_ARM1 = 2124,
        LY_MES_ARM2 = 2125,
        LY_MES_ARM3 = 2126,
        LY_MES_ARM4 = 2127,
        LY_MES_ARM5 = 2128,
        LY_MES_ARM6 = 2129,
        LY_MES_ARM7 = 2130,
        LY_MES_ARM8 = 2131,
        LY_MES_ARM9 = 2132,
        LY_MES_ARM10 = 2133,
        LY_MES_ARM11 = 2134,
        LY_MES_ARM12 = 2135,
        LY_MES_ARM13 = 2136,
        LY_MES_ARM14 = 2137,
        /// <summary>
        /// The name suffixes skip 15–17 while the values run on without a gap, so a suffix can't be
        /// turned into a value by adding it to a base.
        /// </summary>
        LY_MES_ARM18 = 2138,
        LY_MES_ARM19 = 2139,
        LY_MES_ARM20 = 2140,
        LY_MES_ARM21 = 2141,
        LY_MES_ARM22 = 2142,
        LY_MES_ARM23 = 2143,
        LY_MES_ARM24 = 2144,
        LY_MES_ARM25 = 2145,
        LY_MES_ARM26 = 2146,

        GAS_AIR_ARM_IO_1 = 2147,
        GAS_AIR_ARM_IO_2 = 2148,
        CARRY_HAVE_BREAD = 2149,
        CARRY_CY_ARM = 2150,
        WGHT_ALARM10 = 2151,
        WGHT_ALARM11 = 2152,
        WGHT_ALARM12 = 2153,
        WGHT_ALARM13 = 2154,
        CARRY_NO_BOARD = 2155,
        ZX_MES_ERR1 = 2156,
        ZX_MES_ERR2 = 2157,

        /// <summary>
        /// This shares 2000 with `OTHER`, so the two compare equal and converting 2000 back to a
        /// name can yield either one.
        /// </summary>
        ARM_MES = 2000,

        /// <summary>
        /// At 3000, this is above every other member's value.
        /// </summary>
        NUM = 3000,
    }

 
}
