using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DataTableService.WebReference
{
	[GeneratedCode("System.Xml", "4.0.30319.18408")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.signage.example/")]
	[XmlRoot(Namespace="http://www.signage.example/", IsNullable=false)]
	public class SecurityHeader : SoapHeader
	{
		public string UserID { get; set; }

		public string Password { get; set; }
	}

	[GeneratedCode("System.Xml", "4.0.30319.18408")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.signage.example/")]
	public class ResponseModel
	{
		public string First { get; set; }

		public string Second { get; set; }

		public string Third { get; set; }

		public string Fourth { get; set; }
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class MediaServiceCompletedEventArgs<T> : AsyncCompletedEventArgs
	{
		private object[] results;

		internal MediaServiceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public T Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return (T)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void GetPlayerByDeviceIdCompletedEventHandler(object sender, GetPlayerByDeviceIdCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetPlayerByDeviceIdCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal GetPlayerByDeviceIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void GetAllPlayersCompletedEventHandler(object sender, GetAllPlayersCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetAllPlayersCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal GetAllPlayersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void GetOnlinePlayersCompletedEventHandler(object sender, GetOnlinePlayersCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetOnlinePlayersCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal GetOnlinePlayersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void GetTerminalsCompletedEventHandler(object sender, GetTerminalsCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetTerminalsCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal GetTerminalsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void GetOnlineTerminalsCompletedEventHandler(object sender, GetOnlineTerminalsCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetOnlineTerminalsCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal GetOnlineTerminalsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void GetOfflinePlayersCompletedEventHandler(object sender, GetOfflinePlayersCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetOfflinePlayersCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal GetOfflinePlayersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void GetPlayerStateByDeviceIdCompletedEventHandler(object sender, GetPlayerStateByDeviceIdCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetPlayerStateByDeviceIdCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal GetPlayerStateByDeviceIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void GetDownloadInfoByDeviceIdCompletedEventHandler(object sender, GetDownloadInfoByDeviceIdCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetDownloadInfoByDeviceIdCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal GetDownloadInfoByDeviceIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void GetProgramInfoByDeviceIdCompletedEventHandler(object sender, GetProgramInfoByDeviceIdCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetProgramInfoByDeviceIdCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal GetProgramInfoByDeviceIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void GetScreenByDeviceIdCompletedEventHandler(object sender, GetScreenByDeviceIdCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetScreenByDeviceIdCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal GetScreenByDeviceIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void ExchangeTableDataCompletedEventHandler(object sender, ExchangeTableDataCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ExchangeTableDataCompletedEventArgs : MediaServiceCompletedEventArgs<ResponseModel>
	{
		internal ExchangeTableDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void ExchangeTableTenderCompletedEventHandler(object sender, ExchangeTableTenderCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ExchangeTableTenderCompletedEventArgs : MediaServiceCompletedEventArgs<ResponseModel>
	{
		internal ExchangeTableTenderCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void SendExchangeQueueTypeCompletedEventHandler(object sender, SendExchangeQueueTypeCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class SendExchangeQueueTypeCompletedEventArgs : MediaServiceCompletedEventArgs<ResponseModel>
	{
		internal SendExchangeQueueTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void ExchangeLabelDataCompletedEventHandler(object sender, ExchangeLabelDataCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ExchangeLabelDataCompletedEventArgs : MediaServiceCompletedEventArgs<ResponseModel>
	{
		internal ExchangeLabelDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void SendToPlayerUrlCompletedEventHandler(object sender, SendToPlayerUrlCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class SendToPlayerUrlCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal SendToPlayerUrlCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	public delegate void FindSyncMedicalPlayersByDeviceIdCompletedEventHandler(object sender, FindSyncMedicalPlayersByDeviceIdCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class FindSyncMedicalPlayersByDeviceIdCompletedEventArgs : MediaServiceCompletedEventArgs<string>
	{
		internal FindSyncMedicalPlayersByDeviceIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState)
		{
		}
	}
}
