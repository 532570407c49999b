/*
 * Holds the plugin's settings as plain get/set pairs with no validation. It stores the serial port
 * name, a default house code number and default dim and bright values. For each of the sixteen
 * house codes A to P it also keeps one array of sixteen integer off-delays and one array of
 * sixteen dimmable flags. Every property hands out or replaces its backing field directly, so the
 * class has no logic or call order of its own; whatever fills or reads it decides what the numbers
 * mean.
 */
namespace X10Plugin
{
    public class CMConfig
    {
        private string port = "";
        /// <summary>
        /// Default house code as a number starting at 0, not a letter; the setter accepts any int,
        /// including values outside the sixteen house codes.
        /// </summary>
        private int defaultHC = 0;
        /// <summary>
        /// Default dim and bright values both start at 50, and like every setter here they take any
        /// int without a range check.
        /// </summary>
        private int defaultDIM = 50;
        private int defaultBRT = 50;
        // house code configs
        private int[] hc_A_offdelays = new int[16];
        /// <summary>
        /// Together with the A array just above, these sixteen arrays hold one integer off-delay
        /// per unit for house codes A through P, sixteen zero-based slots each, all starting at
        /// zero.
        /// </summary>
        private int[] hc_B_offdelays = new int[16];
        private int[] hc_C_offdelays = new int[16];
        private int[] hc_D_offdelays = new int[16];
        private int[] hc_E_offdelays = new int[16];
        private int[] hc_F_offdelays = new int[16];
        private int[] hc_G_offdelays = new int[16];
        private int[] hc_H_offdelays = new int[16];
        private int[] hc_I_offdelays = new int[16];
        private int[] hc_J_offdelays = new int[16];
        private int[] hc_K_offdelays = new int[16];
        private int[] hc_L_offdelays = new int[16];
        private int[] hc_M_offdelays = new int[16];
        private int[] hc_N_offdelays = new int[16];
        private int[] hc_O_offdelays = new int[16];
        private int[] hc_P_offdelays = new int[16];

        /// <summary>
        /// Sixteen matching flag arrays, one per house code, mark which of its sixteen units can be
        /// dimmed; they start all false, so no unit counts as dimmable until it is set.
        /// </summary>
        private bool[] hc_A_candims = new bool[16];
        private bool[] hc_B_candims = new bool[16];
        private bool[] hc_C_candims = new bool[16];
        private bool[] hc_D_candims = new bool[16];
        private bool[] hc_E_candims = new bool[16];
        private bool[] hc_F_candims = new bool[16];
        private bool[] hc_G_candims = new bool[16];
        private bool[] hc_H_candims = new bool[16];
        private bool[] hc_I_candims = new bool[16];
        private bool[] hc_J_candims = new bool[16];
        private bool[] hc_K_candims = new bool[16];
        private bool[] hc_L_candims = new bool[16];
        private bool[] hc_M_candims = new bool[16];
        private bool[] hc_N_candims = new bool[16];
        private bool[] hc_O_candims = new bool[16];
        private bool[] hc_P_candims = new bool[16];

        public string Port { get { return port; } set { port = value; } }
        public int DefaultHC { get { return defaultHC; } set { defaultHC = value; } }
        public int DefaultDIM { get { return defaultDIM; } set { defaultDIM = value; } }
        public int DefaultBRT { get { return defaultBRT; } set { defaultBRT = value; } }
        /// <summary>
        /// Array getters return the live backing array, so writing an element through a getter
        /// changes this config in place. The setters store whatever array they are given, of any
        /// length or null, so the sixteen-slot size holds only while callers keep it.
        /// </summary>
        public int[] HC_A_OffDelays { get { return hc_A_offdelays; } set { hc_A_offdelays = value; } }
        /// <summary>
        /// Properties come in off-delay and dimmable pairs per house code, A through P, not in the
        /// field order above.
        /// </summary>
        public bool[] HC_A_CanDims { get { return hc_A_candims; } set { hc_A_candims = value; } }
        public int[] HC_B_OffDelays { get { return hc_B_offdelays; } set { hc_B_offdelays = value; } }
        public bool[] HC_B_CanDims { get { return hc_B_candims; } set { hc_B_candims = value; } }
        public int[] HC_C_OffDelays { get { return hc_C_offdelays; } set { hc_C_offdelays = value; } }
        public bool[] HC_C_CanDims { get { return hc_C_candims; } set { hc_C_candims = value; } }
        public int[] HC_D_OffDelays { get { return hc_D_offdelays; } set { hc_D_offdelays = value; } }
        public bool[] HC_D_CanDims { get { return hc_D_candims; } set { hc_D_candims = value; } }
        public int[] HC_E_OffDelays { get { return hc_E_offdelays; } set { hc_E_offdelays = value; } }
        public bool[] HC_E_CanDims { get { return hc_E_candims; } set { hc_E_candims = value; } }
        public int[] HC_F_OffDelays { get { return hc_F_offdelays; } set { hc_F_offdelays = value; } }
        public bool[] HC_F_CanDims { get { return hc_F_candims; } set { hc_F_candims = value; } }
        public int[] HC_G_OffDelays { get { return hc_G_offdelays; } set { hc_G_offdelays = value; } }
        public bool[] HC_G_CanDims { get { return hc_G_candims; } set { hc_G_candims = value; } }
        public int[] HC_H_OffDelays { get { return hc_H_offdelays; } set { hc_H_offdelays = value; } }
        public bool[] HC_H_CanDims { get { return hc_H_candims; } set { hc_H_candims = value; } }
        public int[] HC_I_OffDelays { get { return hc_I_offdelays; } set { hc_I_offdelays = value; } }
        public bool[] HC_I_CanDims { get { return hc_I_candims; } set { hc_I_candims = value; } }
        public int[] HC_J_OffDelays { get { return hc_J_offdelays; } set { hc_J_offdelays = value; } }
        public bool[] HC_J_CanDims { get { return hc_J_candims; } set { hc_J_candims = value; } }
        public int[] HC_K_OffDelays { get { return hc_K_offdelays; } set { hc_K_offdelays = value; } }
        public bool[] HC_K_CanDims { get { return hc_K_candims; } set { hc_K_candims = value; } }
        public int[] HC_L_OffDelays { get { return hc_L_offdelays; } set { hc_L_offdelays = value; } }
        public bool[] HC_L_CanDims { get { return hc_L_candims; } set { hc_L_candims = value; } }
        public int[] HC_M_OffDelays { get { return hc_M_offdelays; } set { hc_M_offdelays = value; } }
        public bool[] HC_M_CanDims { get { return hc_M_candims; } set { hc_M_candims = value; } }
        public int[] HC_N_OffDelays { get { return hc_N_offdelays; } set { hc_N_offdelays = value; } }
        public bool[] HC_N_CanDims { get { return hc_N_candims; } set { hc_N_candims = value; } }
        public int[] HC_O_OffDelays { get { return hc_O_offdelays; } set { hc_O_offdelays = value; } }
        public bool[] HC_O_CanDims { get { return hc_O_candims; } set { hc_O_candims = value; } }
        public int[] HC_P_OffDelays { get { return hc_P_offdelays; } set { hc_P_offdelays = value; } }
        public bool[] HC_P_CanDims { get { return hc_P_candims; } set { hc_P_candims = value; } }
    }
}
