using System;
using System.ComponentModel;

namespace AxMSExchangeLib
{
	/// <summary>
	///This class contains the ActiveX control container implementation of the ButtonBar control
	/// </summary>
	[DefaultEvent("OnClick")]
	[System.Windows.Forms.AxHost.ClsidAttribute("{8627e73b-b5aa-4643-a3b0-570eda17e3e7}")]
	[DesignTimeVisible(true)]
	public class AxButtonBar : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds; CreateSink passes it as the event source.
		/// </summary>
		private MSExchangeLib.IButtonBar ocx;
		private AxMSExchangeLib.AxButtonBarEventMulticaster eventMulticaster;
		/// <summary>
		/// Kept so DetachSink can disconnect the same connection point that CreateSink opened.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		public AxButtonBar() : 
				base("8627e73b-b5aa-4643-a3b0-570eda17e3e7")
		{
		}
	
	
		/// <summary>
		/// Raised when a button of the hosted control is clicked.
		/// </summary>
		public event AxMSExchangeLib._IButtonBarEvents_OnClickEventHandler OnClick;
	
		#region "Axhost methods"

		/// <summary>
		/// Corresponds to the SetButtonLabel method of the hosted control.
		/// </summary>
		public virtual void SetButtonLabel(MSExchangeLib.BUTTON_ID buttonId, string pButtonLabel)
		{
			if(this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetButtonLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetButtonLabel(buttonId, pButtonLabel);
		}

		/// <summary>
		/// Corresponds to the SetButtonDisabled method of the hosted control.
		/// </summary>
		public virtual void SetButtonDisabled(MSExchangeLib.BUTTON_ID buttonId, bool bDisabled)
		{
			if(this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetButtonDisabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetButtonDisabled(buttonId, bDisabled);
		}


		#endregion
		#region "Inherited Class Methods"

		/// <summary>
		/// Runs after AttachInterfaces, so ocx is already set when the connection point is opened.
		/// </summary>
		protected override void CreateSink()
		{
			// Create a new Event Multicaster object passing it
			// a reference to this control.
			//
			try
			{
				this.eventMulticaster = new AxMSExchangeLib.AxButtonBarEventMulticaster(this);

				//Connection point for events
				//
				this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MSExchangeLib._IButtonBarEvents));
			}
			catch(System.Exception ex)
			{
			}
		}
		
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink failed, cookie is null and the exception thrown here is caught
				// below.
				this.cookie.Disconnect();
			}
			catch(System.Exception ex)
			{
			}
		}
		
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (MSExchangeLib.IButtonBar) this.GetOcx();
				
			}
			catch(System.Exception ex)
			{
			}
		}



		#endregion

		#region "Delegates"

		/// <summary>
		/// Called by the multicaster for each click coming from the component; nothing happens if
		/// no handler is attached.
		/// </summary>
		internal void RaiseOnOnClick(object sender, AxMSExchangeLib._IButtonBarEvents_OnClickEvent e)
		{
			if (OnClick != null)
			{
				OnClick(sender, e);
			}
		}

		#endregion

	}
}
