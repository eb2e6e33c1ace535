namespace TallaNia
{
    public class CSysPar
    {
        public const int GunNum = 5;

    }

    /// <summary>
    /// 气缸输出定义
    /// </summary>
    public class OUT
    {
        /// <summary>
        /// Output states: 0 turns an output off and 1 turns it on. These values do not apply to
        /// inputs.
        /// </summary>
        public const int OFF = 0;//输出OFF
        public const int ON = 1;//输出ON


        //搬运夹爪气缸
        public const int CARRY_IN_CYLI = 100;//进料夹气缸
        /// <summary>
        /// Output numbers are not contiguous (109 and 114–117 are skipped), so do not loop over a
        /// range to reach every cylinder.
        /// </summary>
        public const int CARRY_MID_CYLI = 101;//货仓气缸  货仓变成中转位置
        public const int CARRY_MID_CYLI2 = 102;//中转气缸
        public const int CARRY_MID_CYLI3 = 103;//中转上气缸
        public const int CARRY_OUT_CYLI = 104;//移动数据夹气缸

        //取料位气缸
        public const int CARRY_IN_GO = 105;//卡料气缸
        public const int CARRY_MID_GO = 106;//顶出气缸
        public const int CARRY_OUT_GO = 107;//卡料气缸
        public const int CARRY_BACK_GO = 108; //   顶出气缸
        public const int HAVE_BOARD = 110; //   有料气缸 
        public const int NEED_BOARD = 111; //   缺料气缸 

        //取料位副本气缸
        public const int HAVE_BOARD_BACK = 112; //   有料气缸 当主工位被拿走后
        public const int NEED_BOARD_BACK = 113; //   缺料气缸 有料时要顶出
        public const int CARRY_IN_DOWN_CYLI = 118;//进料段下压气缸
        public const int CARRY_OUT_DOWN_CYLI = 119;//出料段下压气缸
        public const int CARRY_DOWN_CYLI = 120;//中转段下压气缸
        public const int CARRY_DOWN_CYLI2 = 121;//中转段下压气缸
        public const int CARRY_DOWN_CYLI3 = 122;//治具中转段下压气缸

        //搬运方向
        public const int CARRY_MID_DIR = 133;//货仓正反料方向





    }
    /// <summary>
    /// 气缸输入定义
    /// </summary>
    public class IN
    {
        /// <summary>
        /// Inputs use the opposite polarity from outputs: a sensor reads 0 when active and 1 when
        /// inactive. Compare input states with IN.ON and IN.OFF, never with OUT.ON.
        /// </summary>
        public const int OFF = 1;//输入OFF
        public const int ON = 0;//输入ON

        /// <summary>
        /// 搬运光纤
        /// </summary>
        public const int CARRY_IN_DOOR = 120;//取料光纤    
        /// <summary>
        /// Input numbers share values with output numbers (for example, 120 is both this input's
        /// neighbour CARRY_IN_DOOR and OUT.CARRY_DOWN_CYLI). The two sets are separate address
        /// spaces, so always use the class that matches the read or write call.
        /// </summary>
        public const int CARRY_IN_STOP = 121;//取料止挡   
        public const int CARRY_MID_STOP = 122;//货仓止挡 
        public const int CARRY_MID_STOP2 = 123;//货仓止挡2， 第一探针 
        public const int CARRY_MID_STOP3 = 124;//货仓止挡3， 第二探针
        public const int CARRY_OUT_DOOR = 125;//卸料光纤    

        public const int HAVE_BOARD = 126;//中间 有料
        public const int NEED_BOARD = 127;//中间 缺料
        public const int CARRY_IN_BACK = 130;//取料位最末端
        public const int CARRY_OUT_BACK = 131;//卸料位最末端

        public const int HAVE_BOARD_BACK = 132;//末尾 有料
        public const int NEED_BOARD_BACK = 133;//末尾 缺料
        /// <summary>
        /// 夹具系统
        /// </summary>
        public const int IN_BLOCK_CYLI_OUT = 150; // 进料 挡料气缸 松
        public const int IN_BLOCK_CYLI_IN = 151; // 进料 挡料气缸 紧
        public const int IN_PRESS_CYLI_OUT = 152; // 进料 下压气缸 出
        public const int IN_PRESS_CYLI_IN = 153; // 进料 下压气缸 进
        public const int MID_BLOCK_CYLI_OUT = 154; // 中转 挡料气缸 松
        public const int MID_BLOCK_CYLI_IN = 155; // 中转 挡料气缸 紧
        public const int MID_PRESS_CYLI_OUT = 156; // 中转 下压气缸 出
        public const int MID_PRESS_CYLI_IN = 157; // 中转 下压气缸 进
        public const int OUT_BLOCK_CYLI_OUT = 158; // 出料 挡料气缸 松
        public const int OUT_BLOCK_CYLI_IN = 159; // 出料 挡料气缸 紧
        public const int OUT_PRESS_CYLI_OUT = 160; // 出料 下压气缸 出
        public const int OUT_PRESS_CYLI_IN = 161; // 出料 下压气缸 进
        public const int MID_UP_CYLI_OUT = 162; // 中转 抬升气缸 出
        public const int MID_UP_CYLI_IN = 163; // 中转 抬升气缸 进

        public const int Carry_Have_Board_01 = 164;//第一个取料位 有料
        public const int Carry_Have_Board_02 = 165;//第二个取料位 有料
    }

    //轴物理号定义(根据实际设置)
    public class AXIS
    {
        /// <summary>
        /// Upper bound on axis count. The highest carry axis used here is 6, which is below this
        /// limit.
        /// </summary>
        public const int AXIS_NUM = 8;
        //搬运轴号
        public const int AXIS_1 = 3;//搬运轴1连接轴3
        public const int AXIS_2 = 4;//搬运轴2连接轴4
        public const int AXIS_3 = 5;//搬运轴3
        public const int AXIS_4 = 6;//搬运轴4
    }

    //系统参数
    public class SysPara
    {
        public int iUseAxisNum;//使用伺服轴数
        /// <summary>
        /// This holds one of the CarryType constants.
        /// </summary>
        public int iCarrtType_up; //搬运类型 AXIS 用伺服
        public float fCarryMidDly; //中转机构气缸动作间隔
        public float fCarryOutDly; //气缸到位检测延时
        public float fCarryInOtm; //搬运上料超时
        public float fCarryOutOtm; //搬运下都超时
    };

    public class AxisPara
    {
        
        public float fStartSpdAxis01;//初速度
        public float fAddSpdAxis01;//加速度                                                                    
        public float fLSpdAxis01;//低速
        public float fMSpdAxis01;//中速
        public float fHSpdAxis01;//高速
        public int iDir;
    }


    /// <summary>
    /// 级别定义
    /// </summary>
    public class LEVEL
    {
        /// <summary>
        /// The numeric order sets priority: a lower value (such as an emergency stop) ranks above a
        /// higher one (such as waiting to start).
        /// </summary>
        public const int NONE = 0;             //无
        public const int ALM_SSTOP = 1;        //报警急停
        public const int ALM_STOP = 2;         //报警停机
        public const int HAND_STOP = 3;        //手动停机
        public const int RUN_FINISH = 4;       //自动运行完成
        public const int ALM_PAUSE = 5;        //报警暂停
        public const int HAND_PAUSE = 6;       //手动暂停
        public const int ALM_RUN_OVER = 7;     //报警运行结束
        public const int ALM_RUN = 8;          //报警运行时
        public const int WAIT_PRO = 9;         //等待制程板中
        public const int WORK_RUN = 10;        //工作运行中
        public const int HAND_RUN = 11;        //手动运行中
        public const int WAIT_START = 12;      //等待启动中
        public const int SHOM_MSG = 13;        //弹出信息框
        /// <summary>
        /// Count of levels. The values run from 0 to 13 with no gaps, so any new level must take
        /// the value 13+1 and NUM must be raised by one, or arrays sized by NUM will overflow.
        /// </summary>
        public const int NUM = 14;             //级别数
    }

    /// <summary>
    /// 扫描枪类型
    /// </summary>
    public class ScanCodeType
    {
        public const int ScanGunNum = 2;//扫描枪数量--》预留

        //从扫码枪获取条码型号
        //只有扫码枪(扫完条码【printf获取条码】)
        public const int OnlyScanCode = 1;
        //扫描枪+MES 获取条码(CIM))
        public const int ScanCutFile = 2;
        //根据条码生成型号 1 (【BC_SET_CUT_FILE_BY_BARCODE】) 
        public const int StringCutFile = 3;
        //根据条码生成型号 2 (【Code_Table_Set_CutFile】) 
        public const int CodeTableCutFile = 4;
    }



    /// <summary>
    /// 上下料类型
    /// </summary>
    public class CarryType
    {
        public const int NONE = 0;
        public const int PLC = 1;
        public const int IO = 2;
        /// <summary>
        /// The value equals the axis count in the name, so AXIS_3 is 3 and AXIS_4 is 4.
        /// </summary>
        public const int AXIS_3 = 3;
        public const int AXIS_4 = 4;
        public const int AXIS_5 = 5;   //预留 为以后5个轴的上下料机构
    }


}
