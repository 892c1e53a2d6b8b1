namespace Supervisorio
{
    /// <summary>
    /// FRF coefficients (A and B) and Bode values that the board sends for the channel pairs TE,
    /// TD, DE and DD (UT and UB lines), one entry per index up to the largest FFT size, 512.
    /// </summary>
    public static class Estimacao
    {
        public static int[] A_TE = new int[512];
        public static int[] A_TD = new int[512];
        public static int[] A_DE = new int[512];
        public static int[] A_DD = new int[512];
        public static int[] B_TE = new int[512];
        public static int[] B_TD = new int[512];
        public static int[] B_DE = new int[512];
        public static int[] B_DD = new int[512];
        public static int[] bode_TE = new int[512];
        public static int[] bode_TD = new int[512];
        public static int[] bode_DE = new int[512];
        public static int[] bode_DD = new int[512];
    }
}
