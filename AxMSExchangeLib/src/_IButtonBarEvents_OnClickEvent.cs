namespace AxMSExchangeLib
{
	/// <summary>
	/// Holds the data of the OnClick event of an AxButtonBar.
	/// </summary>
	public class _IButtonBarEvents_OnClickEvent
	{
		
		/// <summary>
		/// buttonId is the button number as the component reports it.
		/// </summary>
		public _IButtonBarEvents_OnClickEvent(int buttonId)
		{
			this.buttonId = buttonId;
		}

		public int buttonId;

	}
}
