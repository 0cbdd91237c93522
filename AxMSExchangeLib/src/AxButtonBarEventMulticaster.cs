using System.Runtime.InteropServices;

namespace AxMSExchangeLib
{
	/// <summary>
	/// This class handles the events for the control and propagates them up to the consumer of the control.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class AxButtonBarEventMulticaster : MSExchangeLib._IButtonBarEvents
	{
 
		/// <summary>
		/// The control that receives the forwarded events; one multicaster serves one control.
		/// </summary>
		private AxButtonBar parent;
 
		public AxButtonBarEventMulticaster(AxButtonBar parent)
		{
			this.parent = parent; 
		}
 	
   
		public virtual void OnClick(int  buttonId)
		{
			// The control itself is passed as sender, so handlers see the AxButtonBar and not this
			// multicaster.
			this.parent.RaiseOnOnClick(this.parent, new AxMSExchangeLib._IButtonBarEvents_OnClickEvent(buttonId));
		}
 
    }
}
