/*
 * Shared program settings: system name, registration flag, version text and version date.
 */
using System;

namespace JYCommon
{
    public static class LoginUser
    {
        public static string SystemName="以太网配置系统软件";
        public static int RegFlag = 0;
        public static string ver = "";
        public static DateTime verdate = DateTime.Now;
    }
}
