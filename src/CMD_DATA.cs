namespace E181_Zigbee_Setting_V0._01
{
    public class CMD_DATA
    {

        /*-----------CMD------------*/
        /// <summary>
        /// Members of these enums are cast to a byte and sent as command codes, so changing a
        /// value changes what goes on the wire.
        /// </summary>
        public enum CMD_TYPE
        {
            TYPE_CFG = 0,//配置
            TYPE_DATA_CFG = 1,
            TYPE_DEAL_CFG = 2,
        }

        /// <summary>
        /// Codes run contiguously from 0x00 to 0x14. A new code must not reuse one of them.
        /// </summary>
        public enum CMD_TYPE_CFG
        {
            CFG_MAC = 0x00, //芯片型号 类型
            CFG_NOTWORK = 0x01, //当前组网状态
            CFG_OPEN_NET = 0x02, //打开网络
            CFG_NODE_TYPE = 0x03, //设置节点类型
            CFG_CHANNEL = 0x04, //通道
            CFG_GET_SET_PANID = 0x05, //PANID
            CFG_GET_SET_SHORTADDR = 0x06, //短地址
            CFG_GET_SET_NETKEY = 0x07, //获取网络密钥
            CFG_GET_SET_GROUP = 0x08, //设置绑定组地址
            CFG_GET_SET_LONGPANID = 0x09, //绑定长地址
            CFG_RESET = 0x0a, //复位
            CFG_ASYN_CMD = 0x0b, //异步命令
            CFG_HEART_BEAT = 0x0c, //心跳包(模块发送给上位机的)
            CFG_TX_POWER = 0x0d, //发射功率，反应在0x24命令
            CFG_GET_GMVER = 0x0e, //获取SDK版本
            CFG_TEST_TX = 0x0f, //测试用的波特率
            CFG_MAC_GET_INFO = 0x10, //IEEE地址
            CFG_NETEXTI = 0x11, //禁入网络4
            CFG_RESTORE = 0x12, //恢复出厂设置
            CFG_CLOSE_NET = 0x13, //关闭网络
            CFG_EXTI_AT = 0x14, //进入AT功能
        }

        /// <summary>
        /// ZCL_READ_ATTR_RSP jumps to 0x0f. It is not the next value after 0x03.
        /// </summary>
        public enum CMD_TYPE_ZDO_RSP
        {
            ZCL_READ_INFO_DATA = 0x00,      //读取压降传感器信息
            ZCL_READ_NETWORK_STAR = 0x01,   //网络状态
            ZCL_READ_NEWNET = 0x02,         //入网帧
            ZCL_READ_EXITNET = 0x03,        //离网帧
            ZCL_READ_ATTR_RSP = 0x0f,       //传感器数据上传
        }
        // 下发
        public enum CMD_TYPE_ZCL_SEND
        {
            ZCL_READ_ATTR_REQ = 0x00,   //下发读属性
            ZCL_WRTIE_ATTR_REQ = 0x01,  //下发写属性
            ZCL_CMD = 0x0f,             //ZCL命令
        }
        /// <summary>
        /// Value 0x05 is not defined here, so ZDO_IEEE_ID_REQ is 0x06.
        /// </summary>
        public enum CMD_TYPE_ZD0_REQ
        {
            ZDO_UART_BAUD_REQ = 0x00,
            ZDO_IEEE_ADDR_REQ = 0x01,
            ZDO_IEEE_GROUP_REQ = 0x02,
            ZDO_IEEE_MODE_REQ = 0x03,
            ZDO_IEEE_SLEEP_REQ = 0x04,
            ZDO_IEEE_ID_REQ = 0x06,
        }

    }
}
