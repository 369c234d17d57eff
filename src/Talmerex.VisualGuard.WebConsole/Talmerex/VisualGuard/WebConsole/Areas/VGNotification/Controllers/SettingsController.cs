using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Resources;
using Talmerex.VisualGuard.WebConsole.Models.Config;
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Controllers;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGNotification.Controllers
{
	/// <summary>
	/// Page "Setting" of Notification Module
	/// </summary>
	public class SettingsController : VGWebConsoleControllerBase
	{
		/// <summary>
		/// Index method invoke while page is being loaded. 
		/// It populates the model with the data to be displayed on the page. 
		/// </summary>
		/// <returns></returns>
		[VGWebAuthorize(PermissionIds = "6b9d7210-dfd5-4f56-a71e-128dc0edfff2")]
		public ActionResult Index()
		{
			
			var model = new SettingsModel();

			var setting = GetNotificationServerSetting();

			model.EnableNotificationServer  = setting.IsActive;
			
			#region Check if App Pool Identity Management or IdleTimeout is set
			if (!VGWebConsoleManager.IsPoolIdleTimeOutConfigured && !VGWebConsoleManager.HasExceptionWhileAccessingAppPool)
			{
				model.EnableNotificationServer = false;
			}
			#endregion

			model.ImpersonatedUser = VGWebConsoleManager.Runtime.WorkFlow.GetWorkFlowImpersonatedUserName();

			VGSmtpData smtpData = VGWebConsoleManager.Runtime.Repository.GetVGSmtpData();
			model.Host = smtpData.Host;
			model.Port = smtpData.Port;
			model.UserName = smtpData.UserName;
			model.Password = smtpData.Password;
			model.EnableSSL = smtpData.EnableSSL;

			return View(model);
		}

		/// <summary>
		/// This method is used for getting the Notification Module Configuration
		/// </summary>
		private VGWebConsoleConfig GetNotificationServerSetting()
		{
			return VGWebConsoleConfigManager.GetConfigManager().GetModuleById(VGWebConsoleConfigManager.NotificationServerId);
		}

		/// <summary>
		/// This method is used for validating and populate the properties of the Model with the response 
		/// from VisualGuard API for the Notification data that was set. 
		/// </summary>
		/// <param name="model">
		/// Model containing the properties which are bound with the Settings page.
		/// (Settings Page of Notification Module)
		/// </param>
		/// <returns>
		/// If the validation of parameters is successful then it returns a 
		/// success else error message
		/// </returns>
		[HttpPost]
		[VGWebAuthorize(PermissionIds = "6b9d7210-dfd5-4f56-a71e-128dc0edfff2")]
		public ActionResult SaveSettings(SettingsModel model)
		{
			try
			{
				UpdateSettings(model);
				return Successful(VGWebConsoleResource.NotificationSettingsUpdatedSuccess);
			}
			catch (Exception ex)
			{
				return ErrorOccured(ex.Message, ex);
			}
		}

		/// <summary>
		/// Updates notification module backend settings that are received in method parameter. 
		/// </summary>
		/// <param name="model"></param>
		private void UpdateSettings(SettingsModel model)
		{
			VGArgumentValidation.CheckForEmptyString(model.Host, "SMTP Host Name");
			VGArgumentValidation.CheckForEmptyString(Convert.ToString(model.Port), "SMTP Port");
			
			model.EnableNotificationServer = false;
			
			if (Request.Form["enableServer"] != null && Request.Form["enableServer"].ToString() == "on")
			{
				model.EnableNotificationServer = true;	
			}
			
			SaveNotificationServer(model.EnableNotificationServer);
			
			VGSmtpData smtpData = GetSmtpData(model);
			SaveSMTPHost(smtpData);
		}

		/// <summary>
		/// Test the SMTP configuration entered in Notification Settings Page. 
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		[HttpPost]
		[VGWebAuthorize(PermissionIds = "6b9d7210-dfd5-4f56-a71e-128dc0edfff2")]
		public ActionResult ValidateStmp(SettingsModel model)
		{
			try
			{
				VGSmtpData smtpData = GetSmtpData(model);

				VGArgumentValidation.CheckForNullReference(model.SendersEmailAddress, "SendersEmailAddress");
				VGArgumentValidation.CheckForNullReference(model.RecipientsEmailAddress, "RecipientsEmailAddress");

				var sender = new System.Net.Mail.MailAddress(model.SendersEmailAddress);
				var recepient = new System.Net.Mail.MailAddress(model.RecipientsEmailAddress);

				SmtpHelper.ValidateSMTP(smtpData, sender, recepient, null, null);

				return Successful(VGWebConsoleResource.SMTPValidatedSuccess);
			}
			catch (Exception ex)
			{
				return ErrorOccured(ex.Message, ex);
			}
		}

		/// <summary>
		/// Get Smtp data using the parameters given by UI. 
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		private VGSmtpData GetSmtpData(SettingsModel model)
		{
			VGSmtpData smtpData = VGWebConsoleManager.Runtime.Repository.GetVGSmtpData();
			smtpData.Host = model.Host;
			smtpData.Port = model.Port;
			smtpData.EnableSSL = model.EnableSSL;
			smtpData.UserName = model.UserName;
			
			if (String.IsNullOrEmpty(model.UserName))
			{
				if (!String.IsNullOrEmpty(model.Password))
				{
					throw new VGInvalidOperationException(VGWebConsoleResource.EmptySMTPPasswordForUsername);
				}
				
				smtpData.Password = null;
				smtpData.UserName = null;
			}
			else if (!String.IsNullOrEmpty(model.Password))
			{
				smtpData.Password = model.Password;
			}

			return smtpData;
		}

		/// <summary>
		/// This method is used for updating the Database with data contaning the information for    
		/// Notification Server setting whether it should be on or off
		/// </summary>
		/// <param name="isActive">
		/// Value received from the UI for Notification Setting.
		/// </param>
		private void SaveNotificationServer(bool isActive)
		{
			VGWebConsoleConfig notificationConfig = GetNotificationServerSetting();
			notificationConfig.IsActive = isActive;
			VGWebConsoleConfigManager.GetConfigManager().UpdateModuleInConfig(notificationConfig);
			VGWebConsoleManager.LoadModules();
			VGWebConsoleManager.RefreshVGMenu();
		}

		/// <summary>
		/// This method is used for updating the database with data containing the informations about the
		/// respective properties of the Notification Server.
		/// </summary>
		/// <param name="smtpData"></param>
		private void SaveSMTPHost(VGSmtpData smtpData)
		{
			VGWebConsoleManager.Runtime.Repository.SaveSmtpData(smtpData);
		}
	}
}
