/*
 * Reads named values from the appSettings section of the application configuration through static
 * read-only properties. Nothing is cached here, so each read goes back to ConfigurationManager.
 * ConnectionString and DeviceIds turn an empty value into null, Interval parses minutes with a
 * default, and the other four return the raw value, which is null when the key is absent.
 */
using System;
using System.Configuration;

namespace DataTableService.BLL
{
    class ConfigHelper
    {
        /// <summary>
        /// 数据库链接字符串
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                string value = ConfigurationManager.AppSettings["ConnectionString"];
                // A missing key and an empty value both yield null, so callers that split or
                // connect with it must expect null.
                if (!string.IsNullOrEmpty(value)) { return value; }
                return null;
            }
        }

        /// <summary>
        /// 设备Id数组，多个Id用|分割
        /// </summary>
        public static string DeviceIds
        {
            get
            {
                string value = ConfigurationManager.AppSettings["DeviceIds"];
                if (!string.IsNullOrEmpty(value)) { return value; }
                return null;
            }
        }

        /// <summary>
        /// 数据刷新间隔
        /// </summary>
        public static int Interval
        {
            get
            {
                string value = ConfigurationManager.AppSettings["Interval"];
                // Convert.ToInt32 throws FormatException for non-numeric text. The value is in
                // minutes: "5" makes the transfer loop sleep 300 seconds.
                if (!string.IsNullOrEmpty(value)) { return Convert.ToInt32(value); }
                return 30;//默认30分钟
            }
        }

        /// <summary>
        /// Sql语句
        /// </summary>
        public static string SqlStr
        {
            get
            {
                // Returned unchecked. TransferService calls Contains on it, so a missing key makes
                // that cycle fail.
                return ConfigurationManager.AppSettings["SqlStr"];
            }
        }

        /// <summary>
        /// 医院名称
        /// </summary>
        public static string HospitalName
        {
            get
            {
                return ConfigurationManager.AppSettings["HospitalName"];
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public static string Title
        {
            get
            {
                return ConfigurationManager.AppSettings["Title"];
            }
        }

        /// <summary>
        /// 数据库类型 
        /// </summary>
        public static string DBType
        {
            get
            {
                return ConfigurationManager.AppSettings["DBType"];
            }
        }

    }
}
