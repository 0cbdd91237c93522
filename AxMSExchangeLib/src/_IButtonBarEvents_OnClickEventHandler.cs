namespace AxMSExchangeLib
{
	/// <summary>
	/// Represents the method that will handle the OnClick event of an AxButtonBar.
	/// </summary>
	public delegate void _IButtonBarEvents_OnClickEventHandler(object sender, _IButtonBarEvents_OnClickEvent e);
}
