// Stand-in for the ActiveX server's ButtonBar control, which can't be had here: holds each
// button's label and disabled state, and calls OnClick on its advised sinks when one is clicked.
using System.Collections.Generic;
using MSExchangeLib;

namespace Stubs
{
	public class ButtonBarStandIn : ConnectionPointStandIn, IButtonBar
	{
		public ButtonBarStandIn() : base(typeof(_IButtonBarEvents))
		{
		}

		public Dictionary<BUTTON_ID, string> Labels { get; } = new Dictionary<BUTTON_ID, string>();
		public Dictionary<BUTTON_ID, bool> Disabled { get; } = new Dictionary<BUTTON_ID, bool>();

		public void SetButtonLabel(BUTTON_ID ButtonId, string pButtonLabel)
		{
			Labels[ButtonId] = pButtonLabel;
		}

		public void SetButtonDisabled(BUTTON_ID ButtonId, bool bDisabled)
		{
			Disabled[ButtonId] = bDisabled;
		}

		public void Click(BUTTON_ID buttonId)
		{
			foreach (_IButtonBarEvents sink in Sinks<_IButtonBarEvents>())
			{
				sink.OnClick((int)buttonId);
			}
		}
	}
}
