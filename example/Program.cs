/*
 * Builds three configuration command frames, joins them and prints one per line, then parses a hex
 * reply from the arguments or a sample frame and prints its bytes, their XOR and its characters.
 */
using System;

namespace E181_Zigbee_Setting_V0._01
{
    class Program
    {
        static void Main(string[] args)
        {
            DATAPRO pro = new DATAPRO();

            //命令帧: 设置通道11, 读取网络状态, 复位
            byte[] frames = pro.ConcatBytes(
                pro.cmdAdd((byte)CMD_DATA.CMD_TYPE.TYPE_CFG, (byte)CMD_DATA.CMD_TYPE_CFG.CFG_CHANNEL, new byte[] { 0x0b }),
                pro.cmdAdd((byte)CMD_DATA.CMD_TYPE.TYPE_CFG, (byte)CMD_DATA.CMD_TYPE_CFG.CFG_NOTWORK, null),
                pro.cmdAdd((byte)CMD_DATA.CMD_TYPE.TYPE_CFG, (byte)CMD_DATA.CMD_TYPE_CFG.CFG_RESET, null));
            Console.Write(pro.ArrToStrENter(frames, frames.Length));

            //应答帧: 命令行给出的十六进制文本, 没有时用示例帧
            string reply = args.Length > 0 ? string.Join(" ", args) : "fe 07 00 0e 56 31 2e 30 aa";
            byte[] data = pro.HexStringToBinary(reply);
            Console.WriteLine("bytes: " + pro.ArrToStr1(data));
            Console.WriteLine("xor:   " + pro.ArrToStrB(pro.Get_CheckXor(data)));
            Console.WriteLine("text:  " + pro.HexStringToASCII(reply));
        }
    }
}
