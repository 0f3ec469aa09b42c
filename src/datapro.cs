/*
 * Builds serial command frames and turns byte arrays to and from space-separated hex text. cmdAdd
 * puts two code bytes in front of an optional payload and hands the result to dateAdd, which wraps
 * it as 0xFE, a length byte, the body and a closing 0xAA. The other helpers format bytes as
 * two-digit lowercase hex, parse hex tokens back into bytes or characters, compute an XOR checksum
 * and join arrays. The class keeps no state, and the framing path shown never calls Get_CheckXor.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace E181_Zigbee_Setting_V0._01
{
    public class DATAPRO
    {
        //透传指令添加
        public byte[] cmdAdd(byte a, byte b, byte[] c)
        {
            byte[] conCmd;
            // A null payload gives a two-byte body. For example, a=0x00, b=0x04 and c={0x0B} give
            // the body 00 04 0B and the frame FE 04 00 04 0B AA.
            if (c != null)
            {
                conCmd = new byte[c.Length + 2];  // 创建新数组用来装转换后的数据
                conCmd[0] = a;
                conCmd[1] = b;
                c.CopyTo(conCmd, 2);              //把数组c的数据装入转换后的数组
                return dateAdd(conCmd);
            }
            else
            {
                conCmd = new byte[2];   // 创建新数组用来装转换后的数据
                conCmd[0] = a;
                conCmd[1] = b;
                return dateAdd(conCmd);
            }
        }

        /// <summary>
        /// XORs every byte together, so an empty array yields 0x00. For example, {0x01, 0x03}
        /// yields 0x02.
        /// </summary>
        public byte Get_CheckXor(byte[] data)
        {
            int i = 0;
            int len = data.Length;
            byte checkresult = 0x00;
            for (i = 0; i < len; i++)
            {
                checkresult = (byte)(checkresult ^ data[i]);
            }
            return checkresult;
        }

        public byte[] dateAdd(byte[] data)
        {
            // The three extra slots hold the header, the length byte and the tail, so the body
            // starts at index 2.
            byte[] packData = new byte[data.Length + 3]; //创建新数组用来装转换后的数据
            packData[0] = 0xfe;                          //包头
            for (int i = 0; i < data.Length; i++)        //把传入的数组内容复制到新数组中
            {
                packData[i + 2] = data[i];
            }
            packData[packData.Length - 1] = 0xaa;        //包尾固定值, 最后一位数据
            // The length is the body length plus one, because it counts the 0xAA tail. The byte
            // cast wraps for bodies longer than 254 bytes.
            packData[1] = (byte)(packData.Length - 2);   //有效数据长度值位置
            return packData;

        }

        //2位ASINIIStr添加
        public string ArrToStrENter(byte[] arr, Int32 n)
        {
            String Str = "";

            // n must not exceed arr.Length, or the indexer throws. Convert.ToString(byte, 16)
            // gives lowercase hex without padding, which is why a "0" is added below 0x10.
            for (UInt32 i = 0; i < n; i++)
            {
                if (arr[i] < 0x10)
                {
                    Str = Str + "0" + Convert.ToString(arr[i], 16) + " ";
                }
                else
                {
                    Str = Str + Convert.ToString(arr[i], 16) + " ";
                    // Starts a new line after every 0xAA byte, so frames that end with that tail
                    // each show on their own line.
                    if (arr[i] == 0xAA)
                    {
                        Str += "\r\n";
                    }
                }
            }


            return Str;
        }

        //2位ASINIIStr添加
        public string ArrToStr(byte[] arr, Int32 n)
        {
            String Str = "";

            for (UInt32 i = 0; i < n; i++)
            {
                if (arr[i] < 0x10)
                {
                    Str = Str + "0" + Convert.ToString(arr[i], 16) + " ";
                }
                else
                {
                    Str = Str + Convert.ToString(arr[i], 16) + " ";
                }
            }


            return Str;
        }

        //2位ASINIIStr添加
        public string ArrToStrB(byte arr)
        {
            String Str = "";


            if (arr < 0x10)
            {
                Str = Str + "0" + Convert.ToString(arr, 16) + " ";
            }
            else
            {
                Str = Str + Convert.ToString(arr, 16) + " ";
            }



            return Str;
        }


        //2位ASINIIStr添加
        public string ArrToStr1(byte[] arr)
        {
            String Str = "";

            for (UInt32 i = 0; i < arr.Length; i++)
            {
                if (arr[i] < 0x10)
                {
                    Str = Str + "0" + Convert.ToString(arr[i], 16) + " ";
                }
                else
                {
                    Str = Str + Convert.ToString(arr[i], 16) + " ";
                }
            }


            return Str;
        }

        /// <summary>
        /// Each hex token becomes the character with the same code. For example, "41 42" gives
        /// "AB". The bytes take a detour through decimal text before being converted to characters.
        /// </summary>
        public string HexStringToASCII(string hexstring)
        {
            byte[] b = this.HexStringToBinary(hexstring);
            string r = "";
            for (int i = 0; i < b.Length; i++)
            {
                r += b[i].ToString() + " ";
            }
            string[] blocks = r.Trim().Split(new char[] { ' ' });
            char[] chars = new char[blocks.Length];
            for (int i = 0; i < chars.Length; i++)
            {
                int n = System.Convert.ToInt32(blocks[i]);

                chars[i] = System.Convert.ToChar(n);
            }
            string rt = new string(chars);
            return rt;
        }
        public byte[] HexStringToBinary(string hexstring)
        {
            // Tokens are split on single spaces, and each one is parsed as base 16, so "0A"
            // becomes 10.
            string[] tmpary = hexstring.Trim().Split(new char[] { ' ' });
            byte[] buff = new byte[tmpary.Length];
            for (int i = 0; i < buff.Length; i++)
            {
                buff[i] = Convert.ToByte(tmpary[i], 16);
            }
            return buff;
        }

        public byte[] ConcatBytes(params byte[][] sourceBytesArray)
        {
            //计算所有byte数组的总长度
            int totalLength = sourceBytesArray.Sum(o => o.Length);
            //创建一个新数组
            byte[] newByte = new byte[totalLength];
            int copyToIndex = 0;

            //通过索引访问复制所有数组到新数组中
            for (int i = 0; i < sourceBytesArray.Length; i++)
            {
                // Each array is copied at the sum of the lengths of all arrays before it. For
                // example, lengths 2, 3 and 1 give offsets 0, 2 and 5.
                copyToIndex = GetCopyToIndex(sourceBytesArray, i);
                sourceBytesArray[i].CopyTo(newByte, copyToIndex);
            }
            return newByte;
        }
        /// <summary>
        /// 递归自调用
        /// </summary>
        private int GetCopyToIndex(byte[][] sourceBytesArray, int index)
        {
            // The recursion goes one level deep for each earlier array, so it recomputes each
            // offset from scratch.
            if (index == 0)
            {
                return 0; //在数组下标为0时返回0，终止递归调用
            }
            //数组 i 的起始下标 = 数组 i-1 的起始下标 + 数组i-1的长度
            return sourceBytesArray[index - 1].Length + GetCopyToIndex(sourceBytesArray, index - 1);
        }

    }
}
