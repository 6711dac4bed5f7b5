using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DataTableService.WebReference
{
	[GeneratedCode("System.Web.Services", "4.0.30319.18408")]
	[DebuggerStepThrough]
	[WebServiceBinding(Name="MediaServiceSoap", Namespace="http://www.signage.example/")]
	[DesignerCategory("code")]
	public class MediaService : SoapHttpClientProtocol
	{
		private SecurityHeader securityHeaderValueField;

		private SendOrPostCallback GetPlayerByDeviceIdOperationCompleted;

		private SendOrPostCallback GetAllPlayersOperationCompleted;

		private SendOrPostCallback GetOnlinePlayersOperationCompleted;

		private SendOrPostCallback GetTerminalsOperationCompleted;

		private SendOrPostCallback GetOnlineTerminalsOperationCompleted;

		private SendOrPostCallback GetOfflinePlayersOperationCompleted;

		private SendOrPostCallback GetPlayerStateByDeviceIdOperationCompleted;

		private SendOrPostCallback GetDownloadInfoByDeviceIdOperationCompleted;

		private SendOrPostCallback GetProgramInfoByDeviceIdOperationCompleted;

		private SendOrPostCallback GetScreenByDeviceIdOperationCompleted;

		private SendOrPostCallback ExchangeTableDataOperationCompleted;

		private SendOrPostCallback ExchangeTableTenderOperationCompleted;

		private SendOrPostCallback SendExchangeQueueTypeOperationCompleted;

		private SendOrPostCallback ExchangeLabelDataOperationCompleted;

		private SendOrPostCallback SendToPlayerUrlOperationCompleted;

		private SendOrPostCallback FindSyncMedicalPlayersByDeviceIdOperationCompleted;

		private bool useDefaultCredentialsSetExplicitly;

		public SecurityHeader SecurityHeaderValue
		{
			get
			{
				return this.securityHeaderValueField;
			}
			set
			{
				this.securityHeaderValueField = value;
			}
		}

		public new string Url
		{
			get
			{
				return base.Url;
			}
			set
			{
				if (this.IsLocalFileSystemWebService(base.Url) && !this.useDefaultCredentialsSetExplicitly && !this.IsLocalFileSystemWebService(value))
				{
					base.UseDefaultCredentials = false;
				}
				base.Url = value;
			}
		}

		public new bool UseDefaultCredentials
		{
			get
			{
				return base.UseDefaultCredentials;
			}
			set
			{
				base.UseDefaultCredentials = value;
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

		public event GetPlayerByDeviceIdCompletedEventHandler GetPlayerByDeviceIdCompleted;

		public event GetAllPlayersCompletedEventHandler GetAllPlayersCompleted;

		public event GetOnlinePlayersCompletedEventHandler GetOnlinePlayersCompleted;

		public event GetTerminalsCompletedEventHandler GetTerminalsCompleted;

		public event GetOnlineTerminalsCompletedEventHandler GetOnlineTerminalsCompleted;

		public event GetOfflinePlayersCompletedEventHandler GetOfflinePlayersCompleted;

		public event GetPlayerStateByDeviceIdCompletedEventHandler GetPlayerStateByDeviceIdCompleted;

		public event GetDownloadInfoByDeviceIdCompletedEventHandler GetDownloadInfoByDeviceIdCompleted;

		public event GetProgramInfoByDeviceIdCompletedEventHandler GetProgramInfoByDeviceIdCompleted;

		public event GetScreenByDeviceIdCompletedEventHandler GetScreenByDeviceIdCompleted;

		public event ExchangeTableDataCompletedEventHandler ExchangeTableDataCompleted;

		public event ExchangeTableTenderCompletedEventHandler ExchangeTableTenderCompleted;

		public event SendExchangeQueueTypeCompletedEventHandler SendExchangeQueueTypeCompleted;

		public event ExchangeLabelDataCompletedEventHandler ExchangeLabelDataCompleted;

		public event SendToPlayerUrlCompletedEventHandler SendToPlayerUrlCompleted;

		public event FindSyncMedicalPlayersByDeviceIdCompletedEventHandler FindSyncMedicalPlayersByDeviceIdCompleted;

		public MediaService()
		{
			this.Url = Properties.Settings.Default.DataTableService_WebReference_MediaService;
			if (this.IsLocalFileSystemWebService(this.Url))
			{
				base.UseDefaultCredentials = true;
				this.useDefaultCredentialsSetExplicitly = false;
				return;
			}
			this.useDefaultCredentialsSetExplicitly = true;
		}

		[SoapHeader("SecurityHeaderValue")]
		[SoapDocumentMethod("http://www.signage.example/GetPlayerByDeviceId", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetPlayerByDeviceId(string deviceId)
		{
			object[] objArray = base.Invoke("GetPlayerByDeviceId", new object[] { deviceId });
			return (string)objArray[0];
		}

		public void GetPlayerByDeviceIdAsync(string deviceId)
		{
			this.GetPlayerByDeviceIdAsync(deviceId, null);
		}

		public void GetPlayerByDeviceIdAsync(string deviceId, object userState)
		{
			if (this.GetPlayerByDeviceIdOperationCompleted == null)
			{
				this.GetPlayerByDeviceIdOperationCompleted = new SendOrPostCallback(this.OnGetPlayerByDeviceIdOperationCompleted);
			}
			base.InvokeAsync("GetPlayerByDeviceId", new object[] { deviceId }, this.GetPlayerByDeviceIdOperationCompleted, userState);
		}

		private void OnGetPlayerByDeviceIdOperationCompleted(object arg)
		{
			if (this.GetPlayerByDeviceIdCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.GetPlayerByDeviceIdCompleted(this, new GetPlayerByDeviceIdCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/GetAllPlayers", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public string GetAllPlayers()
		{
			object[] objArray = base.Invoke("GetAllPlayers", new object[0]);
			return (string)objArray[0];
		}

		public void GetAllPlayersAsync()
		{
			this.GetAllPlayersAsync(null);
		}

		public void GetAllPlayersAsync(object userState)
		{
			if (this.GetAllPlayersOperationCompleted == null)
			{
				this.GetAllPlayersOperationCompleted = new SendOrPostCallback(this.OnGetAllPlayersOperationCompleted);
			}
			base.InvokeAsync("GetAllPlayers", new object[0], this.GetAllPlayersOperationCompleted, userState);
		}

		private void OnGetAllPlayersOperationCompleted(object arg)
		{
			if (this.GetAllPlayersCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.GetAllPlayersCompleted(this, new GetAllPlayersCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapHeader("SecurityHeaderValue")]
		[SoapDocumentMethod("http://www.signage.example/GetOnlinePlayers", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetOnlinePlayers()
		{
			object[] objArray = base.Invoke("GetOnlinePlayers", new object[0]);
			return (string)objArray[0];
		}

		public void GetOnlinePlayersAsync()
		{
			this.GetOnlinePlayersAsync(null);
		}

		public void GetOnlinePlayersAsync(object userState)
		{
			if (this.GetOnlinePlayersOperationCompleted == null)
			{
				this.GetOnlinePlayersOperationCompleted = new SendOrPostCallback(this.OnGetOnlinePlayersOperationCompleted);
			}
			base.InvokeAsync("GetOnlinePlayers", new object[0], this.GetOnlinePlayersOperationCompleted, userState);
		}

		private void OnGetOnlinePlayersOperationCompleted(object arg)
		{
			if (this.GetOnlinePlayersCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.GetOnlinePlayersCompleted(this, new GetOnlinePlayersCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/GetTerminals", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public string GetTerminals()
		{
			object[] objArray = base.Invoke("GetTerminals", new object[0]);
			return (string)objArray[0];
		}

		public void GetTerminalsAsync()
		{
			this.GetTerminalsAsync(null);
		}

		public void GetTerminalsAsync(object userState)
		{
			if (this.GetTerminalsOperationCompleted == null)
			{
				this.GetTerminalsOperationCompleted = new SendOrPostCallback(this.OnGetTerminalsOperationCompleted);
			}
			base.InvokeAsync("GetTerminals", new object[0], this.GetTerminalsOperationCompleted, userState);
		}

		private void OnGetTerminalsOperationCompleted(object arg)
		{
			if (this.GetTerminalsCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.GetTerminalsCompleted(this, new GetTerminalsCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/GetOnlineTerminals", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public string GetOnlineTerminals()
		{
			object[] objArray = base.Invoke("GetOnlineTerminals", new object[0]);
			return (string)objArray[0];
		}

		public void GetOnlineTerminalsAsync()
		{
			this.GetOnlineTerminalsAsync(null);
		}

		public void GetOnlineTerminalsAsync(object userState)
		{
			if (this.GetOnlineTerminalsOperationCompleted == null)
			{
				this.GetOnlineTerminalsOperationCompleted = new SendOrPostCallback(this.OnGetOnlineTerminalsOperationCompleted);
			}
			base.InvokeAsync("GetOnlineTerminals", new object[0], this.GetOnlineTerminalsOperationCompleted, userState);
		}

		private void OnGetOnlineTerminalsOperationCompleted(object arg)
		{
			if (this.GetOnlineTerminalsCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.GetOnlineTerminalsCompleted(this, new GetOnlineTerminalsCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapHeader("SecurityHeaderValue")]
		[SoapDocumentMethod("http://www.signage.example/GetOfflinePlayers", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetOfflinePlayers()
		{
			object[] objArray = base.Invoke("GetOfflinePlayers", new object[0]);
			return (string)objArray[0];
		}

		public void GetOfflinePlayersAsync()
		{
			this.GetOfflinePlayersAsync(null);
		}

		public void GetOfflinePlayersAsync(object userState)
		{
			if (this.GetOfflinePlayersOperationCompleted == null)
			{
				this.GetOfflinePlayersOperationCompleted = new SendOrPostCallback(this.OnGetOfflinePlayersOperationCompleted);
			}
			base.InvokeAsync("GetOfflinePlayers", new object[0], this.GetOfflinePlayersOperationCompleted, userState);
		}

		private void OnGetOfflinePlayersOperationCompleted(object arg)
		{
			if (this.GetOfflinePlayersCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.GetOfflinePlayersCompleted(this, new GetOfflinePlayersCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/GetPlayerStateByDeviceId", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public string GetPlayerStateByDeviceId(string deviceId)
		{
			object[] objArray = base.Invoke("GetPlayerStateByDeviceId", new object[] { deviceId });
			return (string)objArray[0];
		}

		public void GetPlayerStateByDeviceIdAsync(string deviceId)
		{
			this.GetPlayerStateByDeviceIdAsync(deviceId, null);
		}

		public void GetPlayerStateByDeviceIdAsync(string deviceId, object userState)
		{
			if (this.GetPlayerStateByDeviceIdOperationCompleted == null)
			{
				this.GetPlayerStateByDeviceIdOperationCompleted = new SendOrPostCallback(this.OnGetPlayerStateByDeviceIdOperationCompleted);
			}
			base.InvokeAsync("GetPlayerStateByDeviceId", new object[] { deviceId }, this.GetPlayerStateByDeviceIdOperationCompleted, userState);
		}

		private void OnGetPlayerStateByDeviceIdOperationCompleted(object arg)
		{
			if (this.GetPlayerStateByDeviceIdCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.GetPlayerStateByDeviceIdCompleted(this, new GetPlayerStateByDeviceIdCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/GetDownloadInfoByDeviceId", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public string GetDownloadInfoByDeviceId(string deviceId)
		{
			object[] objArray = base.Invoke("GetDownloadInfoByDeviceId", new object[] { deviceId });
			return (string)objArray[0];
		}

		public void GetDownloadInfoByDeviceIdAsync(string deviceId)
		{
			this.GetDownloadInfoByDeviceIdAsync(deviceId, null);
		}

		public void GetDownloadInfoByDeviceIdAsync(string deviceId, object userState)
		{
			if (this.GetDownloadInfoByDeviceIdOperationCompleted == null)
			{
				this.GetDownloadInfoByDeviceIdOperationCompleted = new SendOrPostCallback(this.OnGetDownloadInfoByDeviceIdOperationCompleted);
			}
			base.InvokeAsync("GetDownloadInfoByDeviceId", new object[] { deviceId }, this.GetDownloadInfoByDeviceIdOperationCompleted, userState);
		}

		private void OnGetDownloadInfoByDeviceIdOperationCompleted(object arg)
		{
			if (this.GetDownloadInfoByDeviceIdCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.GetDownloadInfoByDeviceIdCompleted(this, new GetDownloadInfoByDeviceIdCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/GetProgramInfoByDeviceId", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public string GetProgramInfoByDeviceId(string deviceId)
		{
			object[] objArray = base.Invoke("GetProgramInfoByDeviceId", new object[] { deviceId });
			return (string)objArray[0];
		}

		public void GetProgramInfoByDeviceIdAsync(string deviceId)
		{
			this.GetProgramInfoByDeviceIdAsync(deviceId, null);
		}

		public void GetProgramInfoByDeviceIdAsync(string deviceId, object userState)
		{
			if (this.GetProgramInfoByDeviceIdOperationCompleted == null)
			{
				this.GetProgramInfoByDeviceIdOperationCompleted = new SendOrPostCallback(this.OnGetProgramInfoByDeviceIdOperationCompleted);
			}
			base.InvokeAsync("GetProgramInfoByDeviceId", new object[] { deviceId }, this.GetProgramInfoByDeviceIdOperationCompleted, userState);
		}

		private void OnGetProgramInfoByDeviceIdOperationCompleted(object arg)
		{
			if (this.GetProgramInfoByDeviceIdCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.GetProgramInfoByDeviceIdCompleted(this, new GetProgramInfoByDeviceIdCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/GetScreenByDeviceId", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public string GetScreenByDeviceId(string deviceId)
		{
			object[] objArray = base.Invoke("GetScreenByDeviceId", new object[] { deviceId });
			return (string)objArray[0];
		}

		public void GetScreenByDeviceIdAsync(string deviceId)
		{
			this.GetScreenByDeviceIdAsync(deviceId, null);
		}

		public void GetScreenByDeviceIdAsync(string deviceId, object userState)
		{
			if (this.GetScreenByDeviceIdOperationCompleted == null)
			{
				this.GetScreenByDeviceIdOperationCompleted = new SendOrPostCallback(this.OnGetScreenByDeviceIdOperationCompleted);
			}
			base.InvokeAsync("GetScreenByDeviceId", new object[] { deviceId }, this.GetScreenByDeviceIdOperationCompleted, userState);
		}

		private void OnGetScreenByDeviceIdOperationCompleted(object arg)
		{
			if (this.GetScreenByDeviceIdCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.GetScreenByDeviceIdCompleted(this, new GetScreenByDeviceIdCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/ExchangeTableData", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public ResponseModel ExchangeTableData(string deviceId, string title, string[] data, string spliter, int viewType)
		{
			object[] objArray = base.Invoke("ExchangeTableData", new object[] { deviceId, title, data, spliter, viewType });
			return (ResponseModel)objArray[0];
		}

		public void ExchangeTableDataAsync(string deviceId, string title, string[] data, string spliter, int viewType)
		{
			this.ExchangeTableDataAsync(deviceId, title, data, spliter, viewType, null);
		}

		public void ExchangeTableDataAsync(string deviceId, string title, string[] data, string spliter, int viewType, object userState)
		{
			if (this.ExchangeTableDataOperationCompleted == null)
			{
				this.ExchangeTableDataOperationCompleted = new SendOrPostCallback(this.OnExchangeTableDataOperationCompleted);
			}
			base.InvokeAsync("ExchangeTableData", new object[] { deviceId, title, data, spliter, viewType }, this.ExchangeTableDataOperationCompleted, userState);
		}

		private void OnExchangeTableDataOperationCompleted(object arg)
		{
			if (this.ExchangeTableDataCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.ExchangeTableDataCompleted(this, new ExchangeTableDataCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/ExchangeTableTender", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public ResponseModel ExchangeTableTender(string deviceId, string title, string[] data, string spliter)
		{
			object[] objArray = base.Invoke("ExchangeTableTender", new object[] { deviceId, title, data, spliter });
			return (ResponseModel)objArray[0];
		}

		public void ExchangeTableTenderAsync(string deviceId, string title, string[] data, string spliter)
		{
			this.ExchangeTableTenderAsync(deviceId, title, data, spliter, null);
		}

		public void ExchangeTableTenderAsync(string deviceId, string title, string[] data, string spliter, object userState)
		{
			if (this.ExchangeTableTenderOperationCompleted == null)
			{
				this.ExchangeTableTenderOperationCompleted = new SendOrPostCallback(this.OnExchangeTableTenderOperationCompleted);
			}
			base.InvokeAsync("ExchangeTableTender", new object[] { deviceId, title, data, spliter }, this.ExchangeTableTenderOperationCompleted, userState);
		}

		private void OnExchangeTableTenderOperationCompleted(object arg)
		{
			if (this.ExchangeTableTenderCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.ExchangeTableTenderCompleted(this, new ExchangeTableTenderCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/SendExchangeQueueType", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public ResponseModel SendExchangeQueueType(string deviceId, int viewtype, int subType, int iscall, string data)
		{
			object[] objArray = base.Invoke("SendExchangeQueueType", new object[] { deviceId, viewtype, subType, iscall, data });
			return (ResponseModel)objArray[0];
		}

		public void SendExchangeQueueTypeAsync(string deviceId, int viewtype, int subType, int iscall, string data)
		{
			this.SendExchangeQueueTypeAsync(deviceId, viewtype, subType, iscall, data, null);
		}

		public void SendExchangeQueueTypeAsync(string deviceId, int viewtype, int subType, int iscall, string data, object userState)
		{
			if (this.SendExchangeQueueTypeOperationCompleted == null)
			{
				this.SendExchangeQueueTypeOperationCompleted = new SendOrPostCallback(this.OnSendExchangeQueueTypeOperationCompleted);
			}
			base.InvokeAsync("SendExchangeQueueType", new object[] { deviceId, viewtype, subType, iscall, data }, this.SendExchangeQueueTypeOperationCompleted, userState);
		}

		private void OnSendExchangeQueueTypeOperationCompleted(object arg)
		{
			if (this.SendExchangeQueueTypeCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.SendExchangeQueueTypeCompleted(this, new SendExchangeQueueTypeCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/ExchangeLabelData", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public ResponseModel ExchangeLabelData(string deviceId, string message, string tenderNO, string tenderPart, string remark)
		{
			object[] objArray = base.Invoke("ExchangeLabelData", new object[] { deviceId, message, tenderNO, tenderPart, remark });
			return (ResponseModel)objArray[0];
		}

		public void ExchangeLabelDataAsync(string deviceId, string message, string tenderNO, string tenderPart, string remark)
		{
			this.ExchangeLabelDataAsync(deviceId, message, tenderNO, tenderPart, remark, null);
		}

		public void ExchangeLabelDataAsync(string deviceId, string message, string tenderNO, string tenderPart, string remark, object userState)
		{
			if (this.ExchangeLabelDataOperationCompleted == null)
			{
				this.ExchangeLabelDataOperationCompleted = new SendOrPostCallback(this.OnExchangeLabelDataOperationCompleted);
			}
			base.InvokeAsync("ExchangeLabelData", new object[] { deviceId, message, tenderNO, tenderPart, remark }, this.ExchangeLabelDataOperationCompleted, userState);
		}

		private void OnExchangeLabelDataOperationCompleted(object arg)
		{
			if (this.ExchangeLabelDataCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.ExchangeLabelDataCompleted(this, new ExchangeLabelDataCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapHeader("SecurityHeaderValue")]
		[SoapDocumentMethod("http://www.signage.example/SendToPlayerUrl", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string SendToPlayerUrl(string url, string deviceId, int screenWidth, int screenHeight, int elementWidth, int elementHeight, int top, int left, int len)
		{
			object[] objArray = base.Invoke("SendToPlayerUrl", new object[] { url, deviceId, screenWidth, screenHeight, elementWidth, elementHeight, top, left, len });
			return (string)objArray[0];
		}

		public void SendToPlayerUrlAsync(string url, string deviceId, int screenWidth, int screenHeight, int elementWidth, int elementHeight, int top, int left, int len)
		{
			this.SendToPlayerUrlAsync(url, deviceId, screenWidth, screenHeight, elementWidth, elementHeight, top, left, len, null);
		}

		public void SendToPlayerUrlAsync(string url, string deviceId, int screenWidth, int screenHeight, int elementWidth, int elementHeight, int top, int left, int len, object userState)
		{
			if (this.SendToPlayerUrlOperationCompleted == null)
			{
				this.SendToPlayerUrlOperationCompleted = new SendOrPostCallback(this.OnSendToPlayerUrlOperationCompleted);
			}
			base.InvokeAsync("SendToPlayerUrl", new object[] { url, deviceId, screenWidth, screenHeight, elementWidth, elementHeight, top, left, len }, this.SendToPlayerUrlOperationCompleted, userState);
		}

		private void OnSendToPlayerUrlOperationCompleted(object arg)
		{
			if (this.SendToPlayerUrlCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.SendToPlayerUrlCompleted(this, new SendToPlayerUrlCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		[SoapDocumentMethod("http://www.signage.example/FindSyncMedicalPlayersByDeviceId", RequestNamespace="http://www.signage.example/", ResponseNamespace="http://www.signage.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[SoapHeader("SecurityHeaderValue")]
		public string FindSyncMedicalPlayersByDeviceId(string deviceId)
		{
			object[] objArray = base.Invoke("FindSyncMedicalPlayersByDeviceId", new object[] { deviceId });
			return (string)objArray[0];
		}

		public void FindSyncMedicalPlayersByDeviceIdAsync(string deviceId)
		{
			this.FindSyncMedicalPlayersByDeviceIdAsync(deviceId, null);
		}

		public void FindSyncMedicalPlayersByDeviceIdAsync(string deviceId, object userState)
		{
			if (this.FindSyncMedicalPlayersByDeviceIdOperationCompleted == null)
			{
				this.FindSyncMedicalPlayersByDeviceIdOperationCompleted = new SendOrPostCallback(this.OnFindSyncMedicalPlayersByDeviceIdOperationCompleted);
			}
			base.InvokeAsync("FindSyncMedicalPlayersByDeviceId", new object[] { deviceId }, this.FindSyncMedicalPlayersByDeviceIdOperationCompleted, userState);
		}

		private void OnFindSyncMedicalPlayersByDeviceIdOperationCompleted(object arg)
		{
			if (this.FindSyncMedicalPlayersByDeviceIdCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArg = (InvokeCompletedEventArgs)arg;
				this.FindSyncMedicalPlayersByDeviceIdCompleted(this, new FindSyncMedicalPlayersByDeviceIdCompletedEventArgs(invokeCompletedEventArg.Results, invokeCompletedEventArg.Error, invokeCompletedEventArg.Cancelled, invokeCompletedEventArg.UserState));
			}
		}

		public new void CancelAsync(object userState)
		{
			base.CancelAsync(userState);
		}

		private bool IsLocalFileSystemWebService(string url)
		{
			if (url == null || url == string.Empty)
			{
				return false;
			}
			Uri uri = new Uri(url);
			if (uri.Port >= 1024 && string.Compare(uri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
			{
				return true;
			}
			return false;
		}
	}
}
