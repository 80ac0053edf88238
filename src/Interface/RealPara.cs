/*
 * Shared state of the panels: the saved policy they restore from, and the choices RealSubmitSet
 * mirrors for the host to read.
 */
using HuPaiAssit.Method.Policy;
using System;
using System.IO;

namespace HuPaiAssit.Interface
{
    public static class RealPara
    {
        /// <summary>
        /// 保存的策略，读自程序目录下的 RealPolicy.ini
        /// </summary>
        public static CustomPolicy real_Policy = new CustomPolicy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RealPolicy.ini"));

        public static int ahead_price;
        public static double ahead_sec;
        public static double delay_Sec_Submit;
        public static bool isAutoSubmit;
        public static bool is_DelaySubmit;
        public static bool is_BidAtLatest;
    }
}
