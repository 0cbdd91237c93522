using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AxMSExchangeLib
{
	/// <summary>
	///This class contains the ActiveX control container implementation of the AudioNotes control
	/// </summary>
	[DefaultEvent("OnChange")]
	[System.Windows.Forms.AxHost.ClsidAttribute("{391f49fe-acab-4430-ae6b-c1d6a8ae8b40}")]
	[DesignTimeVisible(true)]
	public class AxAudioNotes : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds; all members forward to it.
		/// </summary>
		private MSExchangeLib.IAudioNotes ocx;
		private AxMSExchangeLib.AxAudioNotesEventMulticaster eventMulticaster;
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Must match the CLSID in the class attribute, since AxHost creates the component from
		/// this value.
		/// </summary>
		public AxAudioNotes() : 
				base("391f49fe-acab-4430-ae6b-c1d6a8ae8b40")
		{
		}
	
	
		/// <summary>
		/// Raised when the notes of the hosted control change.
		/// </summary>
		public event EventHandler OnChange;
	
		#region "Axhost properties"

		/// <summary>
		/// Corresponds to the AudioNotes property of the hosted control.
		/// </summary>
		[DispId(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string AudioNotes
		{
			get 
			{
				if(this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioNotes", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return(ocx.AudioNotes);
			}
			set
			{
				if(this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioNotes", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AudioNotes = value;
			}
		}

		/// <summary>
		/// Corresponds to Enabled.
		/// </summary>
		[DispId(-514)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		public override bool Enabled
		{
			get
			{
				// Reads from the component only once it is attached and its properties are valid;
				// before that, the value stored in the base control is returned.
				if(this.ocx != null && base.PropsValid())
				{
					return ocx.Enabled;
				}
				else
				{
					return base.Enabled;
				}
			}
			set
			{
				// Stored in the base first so the value still holds if the component is not
				// attached yet; in that case the call does not throw, unlike the other members.
				base.Enabled = value;
				if (this.ocx != null) 
				    ocx.Enabled = value; 
			}
		}

		#endregion

		#region "Axhost methods"

		/// <summary>
		/// Corresponds to the SetFocusOnNotes method of the hosted control.
		/// </summary>
		public virtual void SetFocusOnNotes()
		{
			if(this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFocusOnNotes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetFocusOnNotes();
		}


		#endregion
		#region "Inherited Class Methods"

		/// <summary>
		/// Runs after AttachInterfaces, so ocx is set before the connection point is opened on it.
		/// </summary>
		protected override void CreateSink()
		{
			// Create a new Event Multicaster object passing it
			// a reference to this control.
			//
			try
			{
				this.eventMulticaster = new AxMSExchangeLib.AxAudioNotesEventMulticaster(this);

				//Connection point for events
				//
				this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MSExchangeLib._IAudioNotesEvents));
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
				this.ocx = (MSExchangeLib.IAudioNotes) this.GetOcx();
				
			}
			catch(System.Exception ex)
			{
			}
		}



		#endregion

		#region "Delegates"

		/// <summary>
		/// Called by the multicaster for each change coming from the component; nothing happens if
		/// no handler is attached.
		/// </summary>
		internal void RaiseOnOnChange(object sender, EventArgs e)
		{
			if (OnChange != null)
			{
				OnChange(sender, e);
			}
		}

		#endregion

	}
}
