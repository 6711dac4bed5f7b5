/*
 * Hosts the transfer as a service named DataTableService: OnStart returns at once, and because the
 * thread is a background one, the transfer ends with the service process instead of keeping it
 * alive.
 */
using DataTableService.BLL;
using System.ServiceProcess;
using System.Threading;

namespace DataTableService
{
    /// <summary>
    /// 服务入口：OnStart在后台线程上启动TransferService
    /// </summary>
    class Program : ServiceBase
    {
        static void Main()
        {
            ServiceBase.Run(new Program { ServiceName = "DataTableService" });
        }

        protected override void OnStart(string[] args)
        {
            new Thread(new TransferService().Start) { IsBackground = true }.Start();
        }
    }
}
