/*
 * Periodically reads a table from SQL Server or Oracle and sends it to each configured device
 * through a web service. Start loops forever: Transfer runs one cycle, and then the thread sleeps
 * for Interval minutes. Transfer builds an array of '$'-separated strings, with the configured
 * title row first and then one row per record, and sends the same array to every device id. Errors
 * are logged, not rethrown, so a failed cycle does not end the loop. TransferDemo sends a fixed
 * sample table to the first device only.
 */
using DataTableService.Properties;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Web;

namespace DataTableService.BLL
{
    class TransferService
    {
        /// <summary>
        /// One logger shared by all instances and named after this class by NLog.
        /// </summary>
        protected static Logger nlog = LogManager.GetCurrentClassLogger();
        public void Start()
        {
            nlog.Info("TransferService线程启动");
            // Transfer catches its own exceptions, so this catch mostly takes errors from reading
            // Interval, such as a non-numeric value. After such an error the loop retries at once
            // without sleeping.
            while (true)
            {
                try
                {
                    Transfer();
                    nlog.Info("暂停{0}秒再来执行", ConfigHelper.Interval * 60);
                    // Interval is in minutes: 30 gives 30 * 60 * 1000 = 1,800,000 ms.
                    Thread.Sleep(ConfigHelper.Interval * 60 * 1000);
                }
                catch (Exception ex)
                {
                    nlog.Error("TransferService线程异常A：\r\n" + ex.Message + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                    nlog.Error("TransferService线程异常B：\r\n" + ex.StackTrace);
                }
            }
        }
        /// <summary>
        /// 数据转换
        /// </summary>
        public void Transfer()
        {
            nlog.Info("进入函数Transfer()");
            try
            {
                WebReference.MediaService mediaService = new WebReference.MediaService();//webserver实例
                mediaService.SecurityHeaderValue = new WebReference.SecurityHeader();//对安全认证变量实例化
                mediaService.SecurityHeaderValue.UserID = "YOUR_USER_ID";//赋值
                mediaService.SecurityHeaderValue.Password = "YOUR_PASSWORD";

                string sql = ConfigHelper.SqlStr;
                // Any '*' rejects the query, even one inside a literal or a multiplication,
                // because the column count is checked against the title below.
                if (sql.Contains("*")) { throw new Exception("SQL语句不允许使用*代替列名，请检查您的SQL语句"); }
                //获取数据标题模式
                DataSet ds = new DataSet();
                // DBType is compared ignoring case. Any other value fills nothing, so ds.Tables[0]
                // below throws and the cycle is logged as failed.
                if (string.Equals(ConfigHelper.DBType, "MSSQL", StringComparison.CurrentCultureIgnoreCase))
                {
                    SqlConnection conn = new SqlConnection(ConfigHelper.ConnectionString);
                    SqlDataAdapter adap = new SqlDataAdapter(sql, conn);
                    // Fill opens and closes the connection itself when it starts closed.
                    adap.Fill(ds);
                    nlog.Info("连接数据库成功");
                }
                else if (string.Equals(ConfigHelper.DBType, "ORACLE", StringComparison.CurrentCultureIgnoreCase))
                {
                    OracleConnection conn = new OracleConnection(ConfigHelper.ConnectionString);
                    OracleDataAdapter adap = new OracleDataAdapter(sql, conn);
                    adap.Fill(ds);
                }
                //数据集合
                List<string> list = new List<string>();
                //医院名称
                string strHospitalName = ConfigHelper.HospitalName;
                //添加列名行
                list.Add(ConfigHelper.Title);
                // Only the first result table is used.
                int iColumnCount = ds.Tables[0].Columns.Count;

                // The title holds column names separated by '$', and empty pieces are dropped. For
                // example, "A$$B$C" counts 3 and must match a three-column query.
                if (ConfigHelper.Title.Split(new string[] { "$" }, StringSplitOptions.RemoveEmptyEntries).Length != iColumnCount)
                {
                    throw new Exception("标题列名于SQL语句列名数量不一致");
                }

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    string strData = "";
                    // Example: the row (1, "a$b", DBNull) builds "1$a＄b$$", and removing the last
                    // character gives "1$a＄b$". DBNull prints as an empty field.
                    for (int j = 0; j < iColumnCount; j++)
                    {
                        // A '$' inside a value becomes a full-width '＄', since '$' is the separator
                        // sent below.
                        strData += dr[j].ToString().Replace("$", "＄") + "$";
                    }
                    //去掉最后一个$符号
                    list.Add(strData.Remove(strData.Length - 1, 1));
                }
                // DeviceIds split on '|': "a|b" makes two calls, and an empty piece from "a||b" is
                // sent as an empty id. A missing DeviceIds setting throws here and fails the whole
                // cycle.
                foreach (var deviceid in ConfigHelper.DeviceIds.Split('|'))
                {
                    // A failing device is logged, and the rest still get the data in this cycle.
                    try
                    {
                        // The "$" passed here must be the separator used to build the title and
                        // rows above.
                        var result = mediaService.ExchangeTableData(deviceid, strHospitalName, list.ToArray(), "$", 0);
                        // Logs the row count including the title row, plus the four parts of the
                        // service's reply.
                        nlog.Info(string.Format("data.length={0};deviceid={1};mode.first={2};mode.second={3};mode.third={4};mode.Fourth={5}", list.Count, deviceid, result.First, result.Second, result.Third, result.Fourth));
                    }
                    catch (Exception ex)
                    {
                        nlog.Error("Transfer函数异常A：deviceid=" + deviceid + "\r\n" + ex.Message + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                        nlog.Error("Transfer函数异常B：\r\n" + ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                nlog.Error("Transfer函数异常A：\r\n" + ex.Message + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                nlog.Error("Transfer函数异常B：\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// 数据转换
        /// </summary>
        public void TransferDemo()
        {
            nlog.Info("进入函数TransferDemo()测试函数");
            try
            {
                WebReference.MediaService mediaService = new WebReference.MediaService();//webserver实例
                mediaService.SecurityHeaderValue = new WebReference.SecurityHeader();//对安全认证变量实例化
                mediaService.SecurityHeaderValue.UserID = "YOUR_USER_ID";//赋值
                mediaService.SecurityHeaderValue.Password = "YOUR_PASSWORD";
                // The service URL is set explicitly here, unlike in Transfer, which leaves the
                // proxy's URL unchanged.
                mediaService.Url = "http://203.0.113.10:6101/services/MediaService.asmx";

                // Only the first configured device receives the sample. Without a '|' the whole
                // DeviceIds value is the id.
                string deviceId = ConfigHelper.DeviceIds.Split('|')[0];
                string strHospitalName = "示例卫生中心医疗收费项目";
                List<string> list = new List<string>();
                //添加列名行
                list.Add("项目编号$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                list.Add("210102017$ABCDEF$规格$计价单位$单价");
                list.Add("210102018$ABCDEF$规格$计价单位$单价");
                list.Add("210102019$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                list.Add("210102010$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                list.Add("210102010$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                list.Add("210100111$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                list.Add("210102012$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                list.Add("210102013$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                list.Add("210102014$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                list.Add("210102016$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                list.Add("210102017$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                list.Add("210102018$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                list.Add("210102019$医疗项目、药品或医用耗材名称$规格$计价单位$单价");
                var result = mediaService.ExchangeTableData(deviceId, strHospitalName, list.ToArray(), "$", 0);
                result.Second.ToString();
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, not the message.
                nlog.Error("TransferDemo函数异常：\r\n" + ex.StackTrace);
            }
        }


    }
}
