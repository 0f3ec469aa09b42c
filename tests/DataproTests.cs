/*
 * Xunit tests that fix DATAPRO's frame layout, XOR check and hex and text conversions to exact
 * expected bytes and strings, using one shared instance.
 */
using System;
using Xunit;

namespace E181_Zigbee_Setting_V0._01
{
    public class DataproTests
    {
        private readonly DATAPRO pro = new DATAPRO();

        [Fact]
        public void CmdAddBuildsFrameWithAndWithoutPayload()
        {
            byte type = (byte)CMD_DATA.CMD_TYPE.TYPE_CFG;
            // A frame is 0xfe, a length, type, sub-command, payload and 0xaa; the length counts
            // everything after it, so one payload byte gives 4 and none gives 3.
            Assert.Equal(new byte[] { 0xfe, 0x04, 0x00, 0x04, 0x0b, 0xaa },
                pro.cmdAdd(type, (byte)CMD_DATA.CMD_TYPE_CFG.CFG_CHANNEL, new byte[] { 0x0b }));
            Assert.Equal(new byte[] { 0xfe, 0x03, 0x00, 0x0a, 0xaa },
                pro.cmdAdd(type, (byte)CMD_DATA.CMD_TYPE_CFG.CFG_RESET, null));
        }

        [Fact]
        public void DateAddLengthCountsPayloadAndTail()
        {
            // Here the length 3 is the two payload bytes plus the tail.
            Assert.Equal(new byte[] { 0xfe, 0x03, 0x12, 0x34, 0xaa }, pro.dateAdd(new byte[] { 0x12, 0x34 }));
        }

        [Fact]
        public void GetCheckXorOfBytesAndOfEmptyArray()
        {
            // 0x0f^0xf0 is 0xff, then ^0xff gives 0x00 and ^0x0e leaves 0x0e; an empty array
            // yields 0.
            Assert.Equal(0x0e, pro.Get_CheckXor(new byte[] { 0x0f, 0xf0, 0xff, 0x0e }));
            Assert.Equal(0x00, pro.Get_CheckXor(new byte[0]));
        }

        [Fact]
        public void BytesShowAsTwoLowerCaseDigitsAndASpace()
        {
            byte[] data = { 0x05, 0xab, 0x10 };
            // The count limits output to the first two bytes, and every byte is followed by a
            // space, the last one included.
            Assert.Equal("05 ab ", pro.ArrToStr(data, 2));
            Assert.Equal("05 ab 10 ", pro.ArrToStr1(data));
            Assert.Equal("0a ", pro.ArrToStrB(0x0a));
        }

        [Fact]
        public void ArrToStrENterBreaksLineAfterEachTail()
        {
            byte[] data = { 0xfe, 0x03, 0x00, 0x0a, 0xaa, 0xfe, 0x02, 0x01, 0xaa };
            // A CRLF follows each 0xaa tail, so joined frames print one per line.
            Assert.Equal("fe 03 00 0a aa \r\nfe 02 01 aa \r\n", pro.ArrToStrENter(data, data.Length));
        }

        [Fact]
        public void HexStringToBinaryTrimsAndRejectsNonHex()
        {
            Assert.Equal(new byte[] { 0xfe, 0x0b, 0xaa }, pro.HexStringToBinary("  fe 0B aa "));
            Assert.Throws<FormatException>(() => pro.HexStringToBinary("fe zz"));
        }

        [Fact]
        public void HexStringToASCIIGivesOneCharacterPerByte()
        {
            Assert.Equal("Hi!", pro.HexStringToASCII("48 69 21"));
        }

        [Fact]
        public void ConcatBytesJoinsArraysOfDifferentLengths()
        {
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 },
                pro.ConcatBytes(new byte[] { 1, 2 }, new byte[] { 3, 4, 5 }, new byte[] { 6, 7, 8, 9 }));
        }
    }
}
