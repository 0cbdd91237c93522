// Stand-in for the ActiveX server's OptionsPropPage control, which can't be had here: holds its
// three values.
using MSExchangeLib;

namespace Stubs
{
	public class OptionsPropPageStandIn : IOptionsPropPage
	{
		public int BackStyle { get; set; }
		public int MousePointer { get; set; }
		public int ReadyState { get; set; }
	}
}
