/*
 * Reads a block of device memory in chunks over the DRC link and assembles it into one byte array.
 * It also offers helpers to save such data as a file, verify a trailing CRC16 and format it as hex
 * strings. ReceiveData picks the EEPROM or NOR read command from the start address and asks for
 * each chunk by hex address and size. It accepts a chunk only when the reply decodes, its S0 name
 * equals the requested address and its length equals the requested size. Failed chunks are retried
 * after a wait and a receive-buffer clear, and a chunk that never succeeds ends the read early.
 * CheckCRCBinaryData and ConvertByteDataToString both take their element or trailer size from the
 * low four bits of the data type value.
 */
using System;
using ZenneLin;

namespace WeldaRa
{
    /// <summary>
    /// All settings are fixed at construction. CommunicateDRC must already be connected, since each
    /// chunk is requested through it.
    /// </summary>
    public class CalvevoReceiveData
    {
        // ---------------------------------------
        // 定数宣言
        // ---------------------------------------
        public const int WAIT_BEFORE_READ_DATA_MSEC_WITH_DRC = 300;

        // ---------------------------------------
        // 変数宣言
        // ---------------------------------------
        int iEEPROM_Address;
        /// <summary>
        /// Together with iEEPROM_Address, this defines the half-open address range [address,
        /// address + size) that is read with the EEPROM command.
        /// </summary>
        int iEEPROM_Size;

        CalvevoLogger Logger;

        int iCommandRetryLimit;
        CalvevoCommunicateDRC CommunicateDRC;

        int iFR_WA_DefaultReceivedDataWaitingMsec;
        /// <summary>
        /// Pause in milliseconds before clearing the receive buffer and retrying a failed chunk.
        /// </summary>
        int iCommandRetryWaitTimeOfDataTransfer;

        public CalvevoReceiveData(CalvevoCommunicateDRC communicateDRC, int EEPROM_Address, int EEPROM_Size,
            CalvevoLogger logger, int CmdRetryLimit,
            int FR_WA_DefaultReceivedDataWaitingMsec,
            int CommandRetryWaitTimeOfDataTransfer)
        {
            this.iEEPROM_Address = EEPROM_Address;
            this.iEEPROM_Size = EEPROM_Size;
            this.iCommandRetryLimit = CmdRetryLimit;
            this.CommunicateDRC = communicateDRC;
            this.iFR_WA_DefaultReceivedDataWaitingMsec = FR_WA_DefaultReceivedDataWaitingMsec;
            this.Logger = logger;
            this.iCommandRetryWaitTimeOfDataTransfer = CommandRetryWaitTimeOfDataTransfer;
        }

        /// <summary>
        /// Returns the last chunk's result. baReceiveData is always allocated at the full size but
        /// is filled only up to the chunk that failed, if any. A size of 0 gives an empty array and
        /// a result for which no command was sent.
        /// </summary>
        public RalroRia.CommunicationResultDataTransfer ReceiveData(int iReceiveAddress, int iReceiveSize,
             out byte[] baReceiveData)
        {
            RalroRia.CommunicationResultDataTransfer res = new RalroRia.CommunicationResultDataTransfer();

            //---------------------------------------
            // 制御用データ処理
            //---------------------------------------
            double d = (double)iReceiveSize / RalroRia.MAX_TRANSFER_DATA_SIZE;
            // Taking the chunk size as 4096, 10000 bytes gives d ≈ 2.44: iCount = 3,
            // iFullChunkCount = 2 and iModByte = 1808.
            int iCount = (int)(Math.Ceiling(d));
            // Number of full 4096-byte chunks. Any chunk at index iFullChunkCount or above is the
            // remainder chunk of iModByte bytes.
            int iFullChunkCount = (int)(Math.Floor(d));
            // Size of the last partial chunk. It is zero when the size is a multiple of 4096, and
            // then iCount equals iFullChunkCount and no remainder chunk is sent.
            int iModByte = iReceiveSize % RalroRia.MAX_TRANSFER_DATA_SIZE;

            //受信データサイズ分のバッファを作成
            baReceiveData = new byte[iReceiveSize];

            //4096バイトずつ受領する
            RalroRia.EnumDRCCommand iCommand;
            int iSendDataCount = 0;
            string strResult = "";
            // The upper bound is exclusive, so the first address past the EEPROM is a NOR read.
            if ((iReceiveAddress >= this.iEEPROM_Address) && (iReceiveAddress < (this.iEEPROM_Address + this.iEEPROM_Size)))
            {
                iCommand = RalroRia.EnumDRCCommand.SEND_EEPROM_DATA;
                // For example, with the EEPROM at 0x100000, address 0x100800 is sent as offset
                // 0x800. Only the start address picks the command, so a range running past the
                // EEPROM end keeps using it.
                iReceiveAddress -= this.iEEPROM_Address;   //EEPROMの先頭アドレスからのオフセットで送信する
            }
            else
            {
                iCommand = RalroRia.EnumDRCCommand.SEND_NOR_DATA;
            }

            byte[] data = null; byte[] fileName = null;
            // Each pass fetches one chunk. The outer loop moves on only after the inner retry loop
            // leaves res successful.
            for (int i = 0; i < iCount; i++)
            {
                //送信データサイズを作成
                if (i < iFullChunkCount)
                {
                    iSendDataCount = RalroRia.MAX_TRANSFER_DATA_SIZE;
                }
                else
                {
                    iSendDataCount = iModByte;
                }

                Logger.WriteWithDateTime("Data Transfer Count = " + (i + 1).ToString() + " / " + iCount
                    + Environment.NewLine);

                // The retry loop ends either through break on a verified chunk or after
                // iCommandRetryLimit attempts. With a limit of 0, res is never replaced by a sent
                // command.
                for (int j = 0; j < iCommandRetryLimit; j++)
                {
                    //---------------------------------------
                    // NOR(EEPROM)→通信データ
                    //---------------------------------------
                    res = (RalroRia.CommunicationResultDataTransfer)
                        CommunicateDRC.SendCommand(iCommand,
                              String.Format("{0,0:X8}", iReceiveAddress) + String.Format("{0,0:X4}", iSendDataCount),
                              WAIT_BEFORE_READ_DATA_MSEC_WITH_DRC,
                              this.iFR_WA_DefaultReceivedDataWaitingMsec, ref strResult);
                    //コマンドの受領が有効な場合
                    if (res.totalResult == true)
                    {
                        Logger.WriteWithDateTime("SEND_NOR_DATA | Nor Address = [" + String.Format("{0,0:X8}", iReceiveAddress)
                            + "] | Send Size = ["
                            + String.Format("{0,0:X4}", iSendDataCount) + "]" + Environment.NewLine);

                        // strResult is the reply text written by SendCommand. It is decoded into
                        // payload bytes plus an S0 name that should carry the requested address.
                        if (GarteTra.textHexToBinary(strResult, ref data, ref fileName) == true)
                        {
                            string sRequestAddress = String.Format("{0,0:X8}", iReceiveAddress);
                            // ".bin" is removed so the name can be compared directly with the
                            // eight-digit upper-case hex address built just above.
                            string sS0Address = MioUtility.ConvertBytesToStr(fileName, MioUtility.ByteSize.Byte0).Replace(".bin", "");
                            // Both the address and the length must match. A reply for a different
                            // chunk is retried rather than stored.
                            if (sRequestAddress == sS0Address && iSendDataCount == data.Length)
                            {
                                //---------------------------------------
                                // 全体通信データ→全体受信データ
                                //---------------------------------------
                                for (int k = 0; k < data.Length; k++)
                                {
                                    // Bytes are placed by chunk index, not by device address, so
                                    // the buffer always starts at index 0 regardless of
                                    // iReceiveAddress.
                                    baReceiveData[i * RalroRia.MAX_TRANSFER_DATA_SIZE + k] = data[k];
                                }
                                // Leaves only the retry loop. res still holds the successful
                                // result, so the outer loop continues.
                                break;
                            }
                            else
                            {
                                Logger.WriteWithDateTime("ERROR: Receive data the requested data is different. Request address = " + sRequestAddress
                                               + " Request size = " + iSendDataCount
                                               + " Receive data S0Record = " + sS0Address
                                               + " Receive data size = " + data.Length + Environment.NewLine);

                                // These flags describe this attempt only. The next attempt's
                                // SendCommand replaces res, so they survive only if this was the
                                // last attempt.
                                res.isDifferentReceiveDataRequestedData = true;
                                res.totalResult = false;
                                System.Threading.Thread.Sleep(iCommandRetryWaitTimeOfDataTransfer);
                                CommunicateDRC.ClearReceivedData();

                                Logger.WriteWithDateTime("SEND_NOR_DATA Error. Retry Count = " + (j + 1).ToString() + Environment.NewLine);
                            }
                        }
                        //byte配列へのコンバートに失敗した場合
                        else
                        {
                            Logger.WriteWithDateTime("ERROR: Failed textHexToBinary" + Environment.NewLine);

                            res.isFailedTextHexToBinary = true;
                            res.totalResult = false;
                            System.Threading.Thread.Sleep(iCommandRetryWaitTimeOfDataTransfer);
                            CommunicateDRC.ClearReceivedData();

                            Logger.WriteWithDateTime("SEND_NOR_DATA Error. Retry Count = " + (j + 1).ToString() + Environment.NewLine);
                        }
                    }
                    //コマンドの受領が無効な場合の処理
                    else
                    {
                        // On a failed command, res already has totalResult false from SendCommand,
                        // so only the wait, the buffer clear and the log are needed here.
                        System.Threading.Thread.Sleep(iCommandRetryWaitTimeOfDataTransfer);
                        CommunicateDRC.ClearReceivedData();

                        Logger.WriteWithDateTime("SEND_NOR_DATA Error. Retry Count = " + (j + 1).ToString() + Environment.NewLine);
                    }
                }
                // After all retries failed, the read stops here and the remaining chunks are not
                // requested.
                if (res.totalResult == false)
                {
                    return res;
                }
                // The next chunk's address follows on directly, for example 0x800 + 0x1000 =
                // 0x1800.
                iReceiveAddress += iSendDataCount;  //送信アドレスは送信したデータ分を足すことで計算している
            }
            // When every chunk succeeded, this is the final chunk's successful result.
            return res;
        }

        public ResultType MakeBinaryFile(string strSaveDirName, string strSaveFileName, byte[] baData, string ext)
        {
            //---------------------------------------
            // バイナリファイル作成
            //---------------------------------------
            MioUtility util = new MioUtility();
            // The folder is created before writing, and the MioUtility instance is used only for
            // this step.
            util.MakeFolder(strSaveDirName);
            util = null;

            //データ取得
            if (MioUtility.binaryToBinaryFile(baData, strSaveDirName + "\\" + strSaveFileName + "." + ext)
                == false)
            {
                // The target path is the directory, a backslash, the name, a dot and ext.
                return ResultType.ERROR;
            }
            return ResultType.SUCCESS;
        }

        public bool CheckCRCBinaryData(byte[] baTarget, RalroRia.DataTypeInDRC crctype)
        {
            // The low four bits of the type value give the CRC trailer length in bytes. The rest
            // of baTarget is the data covered by the CRC, so baTarget must hold at least that many
            // bytes.
            int iBack = crctype.GetHashCode() & 0x000F;
            byte[] dataArray = new byte[baTarget.Length - iBack];
            byte[] crcData = new byte[iBack];
            Array.Copy(baTarget, 0, dataArray, 0, baTarget.Length - iBack);
            Array.Copy(baTarget, baTarget.Length - iBack, crcData, 0, iBack);

            //左辺にPC側で計算したCRC
            MioCRC oMioCRCObj = new MioCRC();
            // 0xFFFF is the starting value passed in, and CalcurateCrc16 updates it in place
            // through ref.
            ushort sCRC_Left = 0xFFFF;
            oMioCRCObj.CalcurateCrc16(ref sCRC_Left, dataArray, dataArray.Length);
            oMioCRCObj = null;

            //右辺にDRCから送られてきた値
            ushort sCRC_Right = 0;
            switch (crctype)
            {
                case RalroRia.DataTypeInDRC.LITTLE_ENDIAN_HEX:
                    // BitConverter reads in the machine's byte order, which on little-endian hosts
                    // takes the first trailer byte as the low byte.
                    sCRC_Right = BitConverter.ToUInt16(crcData, 0);
                    break;
                case RalroRia.DataTypeInDRC.LITTLE_ENDIAN_ASCII:
                    // The trailer is read as four bytes and only the low 16 bits are compared, so
                    // this type needs a trailer of at least four bytes.
                    sCRC_Right = (UInt16)(BitConverter.ToUInt32(crcData, 0) & 0xFFFF);
                    break;
                case RalroRia.DataTypeInDRC.BIG_ENDIAN_HEX:
                    // Reversing turns the big-endian trailer into host order. For example, {0x12,
                    // 0x34} becomes 0x1234 on a little-endian host.
                    Array.Reverse(crcData);
                    sCRC_Right = BitConverter.ToUInt16(crcData, 0);
                    break;
                case RalroRia.DataTypeInDRC.BIG_ENDIAN_ASCII:
                    Array.Reverse(crcData);
                    sCRC_Right = (UInt16)(BitConverter.ToUInt32(crcData, 0) & 0xFFFF);
                    break;
                case RalroRia.DataTypeInDRC.TEXT:
                    // The trailer is text holding a hex number, and it is parsed without regard to
                    // case.
                    if (UInt16.TryParse(MioUtility.ConvertBytesToStr(crcData, MioUtility.ByteSize.Byte0),
                        System.Globalization.NumberStyles.HexNumber, null, out sCRC_Right) == false)
                    {
                        Logger.WriteWithDateTime("Could not be parsed. The CRC is probably a strange character." + Environment.NewLine);
                        return false;
                    }
                    break;
                default:
                    Logger.WriteWithDateTime("DataTypeInDRC is not specified." + Environment.NewLine);
                    return false;
            }
            // Both values are logged as four hex digits only on a mismatch.
            if (sCRC_Left != sCRC_Right)
            {
                Logger.WriteWithDateTime("sCRC_Left = " + String.Format("{0,0:X4}", sCRC_Left) + Environment.NewLine);
                Logger.WriteWithDateTime("sCRC_Right = " + String.Format("{0,0:X4}", sCRC_Right) + Environment.NewLine);
                return false;
            }
            else
            {
                return true;
            }
        }

        public void ConvertByteDataToString(byte[] baSrc, RalroRia.DataTypeInDRC datatype, out string[] saResult)
        {
            // The element size comes from the same low-four-bit rule as the CRC trailer, so it
            // must be nonzero for the division below.
            int iElementSize = datatype.GetHashCode() & 0x000F;
            // Trailing bytes that do not fill a whole element are ignored.
            int iCount = baSrc.Length / iElementSize;

            bool blIsBigEndian = false;
            switch (datatype)
            {
                case RalroRia.DataTypeInDRC.BIG_ENDIAN_HEX:
                case RalroRia.DataTypeInDRC.BIG_ENDIAN_ASCII:
                case RalroRia.DataTypeInDRC.BIG_ENDIAN_BINARY:
                    blIsBigEndian = true;
                    break;
            }

            saResult = new string[iCount];
            // The scratch buffer is reused. Array.Copy overwrites all of it on each pass, so an
            // earlier reversal does not carry over.
            byte[] ba = new byte[iElementSize];
            for (int i = 0; i < iCount; i++)
            {
                Array.Copy(baSrc, iElementSize * i, ba, 0, iElementSize);
                if (blIsBigEndian == true)
                {
                    // BitConverter.ToString prints bytes in array order, so big-endian elements
                    // are reversed first. {0x12, 0x34} gives "3412" for a big-endian type and
                    // "1234" otherwise.
                    Array.Reverse(ba);
                }
                // Removing the dashes gives a compact upper-case hex string for each element.
                saResult[i] = BitConverter.ToString(ba).Replace("-", "");
            }
        }
    }
}
