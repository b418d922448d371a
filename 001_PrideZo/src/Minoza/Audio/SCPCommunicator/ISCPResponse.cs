/*
 * Declares the response contract (success and failure tests, message, settable body, result code),
 * the SCPResult codes, and the rename-setting struct with its format enum. Results split on the
 * top bit of the uint: the success codes are 0 and 1, and every error code carries 0x80000000.
 */
using System;

namespace Minoza.Audio.SCPCommunicator
{
    interface ISCPResponse
    {
        bool IsSucceeded();
        bool IsFailed();

        string Message { get; }
        string Body { get; set; }
        SCPResult CommandResult { get; }
    }

    public enum SCPResult : uint
    {
        SUCCESS = 0x0,
        SUCCESS_NODATA = 0x1,

        /// <summary>
        /// This is the top bit of the uint. Each error member ORs it with a code grouped by
        /// thousands (0x1000, 0x2000, 0x3000), so a result is an error exactly when (value &amp;
        /// this flag) != 0, and neither success code has the bit.
        /// </summary>
        ____SCP_ERROR_FLAG = 0x80000000,
        /// <summary>
        /// For example, 0x80000000 | 0x1000 gives 0x80001000, and BUSY is the next code in the same
        /// 0x1000 group, 0x80001001.
        /// </summary>
        SCP_CONNECTION_ERROR = ____SCP_ERROR_FLAG | 0x1000,
        SCP_CONNECTION_BUSY = ____SCP_ERROR_FLAG | 0x1001,
        SCP_LOGIN_ERROR = ____SCP_ERROR_FLAG | 0x2000,
        SCP_USER_UNREGISTERED = ____SCP_ERROR_FLAG | 0x2001,
        INVALID_PARAM = ____SCP_ERROR_FLAG | 0x3000,
        /// <summary>
        /// Its value is 0x8000FFFF, the highest code, kept clear of the lower groups.
        /// </summary>
        INTERNAL_ERROR = ____SCP_ERROR_FLAG | 0xFFFF,

    }

        /// <summary>
        /// ファイルリネーム設定
        /// </summary>
        struct RenameElement
    {
        /// <summary>
        /// フォーマット種別情報
        /// </summary>
        internal RenameFormatType Type;
        /// <summary>
        /// リネーム有効性設定
        /// </summary>
        internal bool Enable;
        /// <summary>
        /// リネーム表示順序
        /// </summary>
        internal Byte Order;
    };

    /// <summary>
    /// Values run 1 to 19 with no zero member, so the default Type of a new RenameElement (0)
    /// matches no named format.
    /// </summary>
    enum RenameFormatType
    {
        FileName = 1,
        AuthorID = 2,
        WorkTypeID = 3,
        JobNo = 4,
        Priority = 5,
        PriorityLevel = 6,
        CreatedDate = 7,
        CompletedDate = 8,
        DownloadedDate = 9,
        OptionItem1 = 10,
        OptionItem2 = 11,
        OptionItem3 = 12,
        OptionItem4 = 13,
        OptionItem5 = 14,
        OptionItem6 = 15,
        OptionItem7 = 16,
        OptionItem8 = 17,
        OptionItem9 = 18,
        OptionItem10 = 19
    }
}
