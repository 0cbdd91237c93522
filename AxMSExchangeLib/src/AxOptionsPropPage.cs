/*
 * Hosts an ActiveX control in a Windows Forms AxHost so it can be placed on a form, and exposes
 * three integer properties that pass straight through to the control's interface. AxHost calls
 * AttachInterfaces once the control exists, which stores that interface in ocx. Until then, every
 * property accessor throws InvalidActiveXStateException. No event sink is set up, so no events
 * from the control reach consumers.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AxMSExchangeLib
{
	/// <summary>
	///This class contains the ActiveX control container implementation of the OptionsPropPage control
	/// </summary>
	[DesignTimeVisible(true)]
	[System.Windows.Forms.AxHost.ClsidAttribute("{255c4de2-988f-4ddf-a19e-3e310febe63b}")]
	public class AxOptionsPropPage : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds, and stays null if GetOcx or the cast throws,
		/// because that exception is swallowed.
		/// </summary>
		private MSExchangeLib.IOptionsPropPage ocx;

		/// <summary>
		/// The string passed to the base is the control's CLSID, matching the ClsidAttribute;
		/// AxHost uses it to create the control.
		/// </summary>
		public AxOptionsPropPage() : 
				base("255c4de2-988f-4ddf-a19e-3e310febe63b")
		{
		}
	
	

		#region "Axhost properties"

		/// <summary>
		/// Corresponds to the BackStyle property of the hosted control.
		/// </summary>
		[DispId(-502)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(BindableSupport.Yes)]
		public virtual int BackStyle
		{
			get 
			{
				// Reading before the control is attached throws instead of returning a default
				// value.
				if(this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return(ocx.BackStyle);
			}
			set
			{
				if(this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The value is forwarded unchecked, so any range the control expects is enforced
				// only by the control itself.
				ocx.BackStyle = value;
			}
		}

		/// <summary>
		/// Corresponds to the MousePointer property of the hosted control.
		/// </summary>
		[DispId(-521)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(BindableSupport.Yes)]
		public virtual int MousePointer
		{
			get 
			{
				if(this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return(ocx.MousePointer);
			}
			set
			{
				if(this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MousePointer = value;
			}
		}

		/// <summary>
		/// Corresponds to the ReadyState property of the hosted control.
		/// </summary>
		[DispId(-525)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(BindableSupport.Yes)]
		public virtual int ReadyState
		{
			get 
			{
				if(this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadyState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return(ocx.ReadyState);
			}
			set
			{
				if(this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadyState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ReadyState = value;
			}
		}

		#endregion
		
		protected override void AttachInterfaces()
		{
			try
			{
				// If the created object does not implement IOptionsPropPage the cast fails, the
				// empty catch leaves ocx null, and later property calls throw
				// InvalidActiveXStateException.
				this.ocx = (MSExchangeLib.IOptionsPropPage) this.GetOcx();
				
			}
			catch(System.Exception ex)
			{
			}
		}
	}
}
