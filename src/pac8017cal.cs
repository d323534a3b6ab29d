/*
 * Exposes native calls into pac_i8017HW.dll that read raw analog input and read, set, save, load
 * and restore gain and offset calibration values and calibration dates for the module in a given
 * slot. Every call takes the slot number first and returns a short result from the native side.
 */
using System.Runtime.InteropServices;
namespace LANNOTRA
{
    public class pac8017cal
    {

        /// <summary>
        /// P/Invoke declarations for pac_i8017HW.dll, nested in a class that shares the namespace
        /// name; callers reach them as pac8017cal.LANNOTRA.
        /// </summary>
        public class LANNOTRA
        {

            #region //8017HW class 

            #region 8017 HW calibration
            /// <summary>
            /// The raw reading is written back into h14BitVal through the ref argument; the short
            /// return value is separate from the reading.
            /// </summary>
            [DllImport("pac_i8017HW.dll")]
            public static extern short pac_i8017HW_ReadAI14(short slot, int iChannel, short Gain, ref short h14BitVal);
            [DllImport("pac_i8017HW.dll")]
            public static extern short pac_i8017HW_SaveDefaultSetting(short slot, short Gain, ushort GainValue, short OffsetValue, short RegistorType);
            [DllImport("pac_i8017HW.dll")]
            public static extern short pac_i8017HW_ReadGainOffset_Info(short slot, short Gain, ref ushort GainValue, ref short OffsetValue);
            /// <summary>
            /// The Load variants return stored values through ref parameters, while their Save
            /// counterparts take the same values by value plus the same RegistorType.
            /// </summary>
            [DllImport("pac_i8017HW.dll")]
            public static extern short pac_i8017HW_LoadDefaultSetting(short slot, short Gain, ref ushort GainValue, ref short OffsetValue, short RegistorType);
            [DllImport("pac_i8017HW.dll")]
            public static extern short pac_i8017HW_RecoverDefaultSetting(short slot, short RegistorType);
            [DllImport("pac_i8017HW.dll")]
            public static extern short pac_i8017HW_SetGainOffset_Info(short slot, short Gain, ushort GainValue, short offsetValue);

            /// <summary>
            /// Dates travel as three separate shorts; the Load versions fill them by reference.
            /// </summary>
            [DllImport("pac_i8017HW.dll")]
            public static extern short pac_i8017HW_SaveUserDate(short slot, short year, short month, short day);
            [DllImport("pac_i8017HW.dll")]
            public static extern short pac_i8017HW_SaveDefaultDate(short slot, short year, short month, short day);
            [DllImport("pac_i8017HW.dll")]
            public static extern short pac_i8017HW_LoadDefaultDate(short slot, ref short year, ref short month, ref short day);
            [DllImport("pac_i8017HW.dll")]
            public static extern short pac_i8017HW_LoadUserDate(short slot, ref short year, ref short month, ref short day);
            #endregion
            [DllImport("pac_i8017HW.dll")]
            public static extern short pac_i8017HW_DumpEEP(short slot);
            #endregion

        }
    }
}
