using System.Collections.Generic;

namespace MireRia
{
    /// <summary>
    /// Constant values that are shared with the PD firmware
    /// </summary>
    public static class MsgConstants
    {
        /// <summary>
        /// These values must match the firmware byte for byte. MySerialPortSearcher checks reply
        /// byte 4 against MSG_ACK.
        /// </summary>
        public const byte MSG_ACK                    = 0xAA;                //ACK to every CMD
        public const byte MSG_ERR                    = 0x85;                //NACK to every CMD
        //___________________________________________________________________________________________
        public const byte CMD_PD_STORE1              = 0x21;                //save stepping #1
        public const byte CMD_PD_STORE2              = 0x22;                //save stepping #2
        public const byte CMD_PD_STORE3              = 0x23;                //save stepping #3
        public const byte CMD_PD_STORE4              = 0x24;                //save stepping #4
        public const byte CMD_PD_STORE5              = 0x25;                //save stepping #5
        /// <summary>
        /// Slot n recalls with 0x30 + n and stores with 0x20 + n; the low nibble is the slot
        /// number, 1..5.
        /// </summary>
        public const byte CMD_PD_RECALL1             = 0x31;                //try to recall stepping #1
        public const byte CMD_PD_RECALL2             = 0x32;                //try to recall stepping #2
        public const byte CMD_PD_RECALL3             = 0x33;                //try to recall stepping #3
        public const byte CMD_PD_RECALL4             = 0x34;                //try to recall stepping #4
        public const byte CMD_PD_RECALL5             = 0x35;                //try to recall stepping #5
        public const byte CMD_PD_SAVE                = 0x50;                //save current D-setup together with general system-settings
        //___________________________________________________________________________________________
        public const byte SET_PD_RVALUE              = 0x20;                //command to set R value
        public const byte SET_PD_SERIES              = 0x26;                //set stepping
        //___________________________________________________________________________________________
        public const byte GET_PD_RVALUE              = 0xA0;                //get R value
        public const byte GET_PD_STORE1              = 0xA1;                //get R step #1
        public const byte GET_PD_STORE2              = 0xA2;                //get R step #2
        public const byte GET_PD_STORE3              = 0xA3;                //get R step #3
        public const byte GET_PD_STORE4              = 0xA4;                //get R step #4
        public const byte GET_PD_STORE5              = 0xA5;                //get R step #5
        public const byte GET_PD_SERIES              = 0xA6;                //read stepping
        //___________________________________________________________________________________________
        public const byte GET_PD_DIAG                = 0x70;                //get info about the last start attempt
        public const byte GET_PD_FWVER               = 0x71;                //get system info: PD_RSP_VERSION
        public const byte GET_PD_SERIAL              = 0x72;                //get system info: PD_RSP_SERIAL_NUMBER
        public const byte GET_PD_MODEL               = 0x73;                //get system info: PD_RSP_MODEL_NUMBER
        //___________________________________________________________________________________________
        public const byte STATUSBIT_PAR_CHA          = (1 << 0);            //(set): r-decade parameter was changed
        /// <summary>
        /// Each status flag is a single bit (0x01, 0x02, 0x04, 0x08), so several can be combined in
        /// one status byte. MySerialPortSearcher accepts a device only when this bit is set in
        /// reply byte 2.
        /// </summary>
        public const byte STATUSBIT_DEV_LIV          = (1 << 1);            //(set && !GET_PD_SERIAL): device is detected
        public const byte STATUSBIT_VDD_MAX          = (1 << 2);            //(set): we've reached maximum voltage, value might not be equal to the reference voltage anymore
        public const byte STATUSBIT_VDD_MIN          = (1 << 3);            //(set): we've reached minimum voltage, value might not be equal to the reference voltage anymore
        //------------------------------------------------------------------------------------------------
        //reference table for printing to comport in debug mode
        public static readonly Dictionary<byte, string> MsgDesc = new Dictionary<byte, string>
        {
            { CMD_PD_STORE1, "CMD_PD_STORE1. Speichere in #1" },
            { CMD_PD_STORE2, "CMD_PD_STORE2. Speichere in #2" },
            { CMD_PD_STORE3, "CMD_PD_STORE3. Speichere in #3" },
            { CMD_PD_STORE4, "CMD_PD_STORE4. Speichere in #4" },
            { CMD_PD_STORE5, "CMD_PD_STORE5. Speichere in #5" },
            { CMD_PD_RECALL1, "CMD_PD_RECALL1. Lade von #1" },
            { CMD_PD_RECALL2, "CMD_PD_RECALL2. Lade von #2" },
            { CMD_PD_RECALL3, "CMD_PD_RECALL3. Lade von #3" },
            { CMD_PD_RECALL4, "CMD_PD_RECALL4. Lade von #4" },
            { CMD_PD_RECALL5, "CMD_PD_RECALL5. Lade von #5" },
            { CMD_PD_SAVE, "CMD_PD_SAVE. Save current setup" },
            //
            { SET_PD_RVALUE, "SET_PD_RVALUE. Setze R-Wert"},
            { SET_PD_SERIES, "SET_PD_SERIES. Setze Stepping"},
            //
            { GET_PD_RVALUE, "GET_PD_RVALUE. Lese R-Wert" },
            { GET_PD_STORE1, "GET_PD_STORE1. Lese gespeicherte #1" },
            { GET_PD_STORE2, "GET_PD_STORE2. Lese gespeicherte #2" },
            { GET_PD_STORE3, "GET_PD_STORE3. Lese gespeicherte #3" },
            { GET_PD_STORE4, "GET_PD_STORE4. Lese gespeicherte #4" },
            { GET_PD_STORE5, "GET_PD_STORE5. Lese gespeicherte #5" },
            { GET_PD_SERIES, "GET_PD_SERIES. Lese Stepping" },
            //
            { GET_PD_DIAG,                "GET_PD_DIAG. Lese Diagnose"},
            { GET_PD_FWVER,               "GET_PD_FWVER. Lese FW-Version"},
            { GET_PD_SERIAL,              "GET_PD_SERIAL. Lese Seriennummer"},
            { GET_PD_MODEL,               "GET_PD_MODEL. Lese Modellnummer"}
        };
        //________________________________________________________________________________________________
        public enum MsgTypeDeviceToPc
        {
            /// <summary>
            /// None is implicitly 0 and Normal is fixed at 0x05. Both enums use identical values.
            /// </summary>
            None,
            Normal = 0x05
        }
        public enum MsgTypePcToDevice
        {
            None,
            Normal = 0x05
        }
    }
}
