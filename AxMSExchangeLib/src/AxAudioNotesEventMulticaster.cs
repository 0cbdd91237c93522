using System;
using System.Runtime.InteropServices;

namespace AxMSExchangeLib
{
	/// <summary>
	/// This class handles the events for the control and propagates them up to the consumer of the control.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class AxAudioNotesEventMulticaster : MSExchangeLib._IAudioNotesEvents
	{
 
		/// <summary>
		/// The control whose OnChange event receives the forwarded notifications.
		/// </summary>
		private AxAudioNotes parent;
 
		public AxAudioNotesEventMulticaster(AxAudioNotes parent)
		{
			this.parent = parent; 
		}
 	
   
		public virtual void OnChange()
		{
			// The component's change event carries no data, so an empty EventArgs is passed on
			// with the control as sender.
			this.parent.RaiseOnOnChange(this.parent, new EventArgs());
		}
 
    }
}
