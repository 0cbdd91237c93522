using System.Collections.Generic;
using Stubs;
using Xunit;

namespace MSExchangeLib.Tests
{
	/// <summary>
	/// The providers as the runtime drives them when a handler is added to a COM object's event.
	/// Removing the last handler calls Marshal.ReleaseComObject, which takes only a real COM object,
	/// so each test keeps one handler until Dispose.
	/// </summary>
	public class EventProviderTests
	{
		[Fact]
		public void AudioNotesHandlersAreAdvisedCalledRemovedAndDisposed()
		{
			AudioNotesStandIn control = new AudioNotesStandIn();
			_IAudioNotesEvents_EventProvider provider = new _IAudioNotesEvents_EventProvider(control);
			List<string> calls = new List<string>();
			_IAudioNotesEvents_OnChangeEventHandler first = () => calls.Add("first");
			_IAudioNotesEvents_OnChangeEventHandler second = () => calls.Add("second");
			provider.OnChange += first;
			provider.OnChange += second;
			Assert.Equal(2, control.Sinks<_IAudioNotesEvents>().Count);

			control.Edit("call back");
			Assert.Equal(new[] { "first", "second" }, calls);

			provider.OnChange -= first;
			Assert.Single(control.Sinks<_IAudioNotesEvents>());
			calls.Clear();
			control.Edit("later");
			Assert.Equal(new[] { "second" }, calls);

			provider.Dispose();
			Assert.Empty(control.Sinks<_IAudioNotesEvents>());
		}

		[Fact]
		public void ButtonBarHandlersGetTheButtonIdAndDisposeUnadvisesAll()
		{
			ButtonBarStandIn control = new ButtonBarStandIn();
			_IButtonBarEvents_EventProvider provider = new _IButtonBarEvents_EventProvider(control);
			List<int> clicks = new List<int>();
			_IButtonBarEvents_OnClickEventHandler first = id => clicks.Add(id);
			_IButtonBarEvents_OnClickEventHandler second = id => clicks.Add(id + 10);
			provider.OnClick += first;
			provider.OnClick += second;

			control.Click(BUTTON_ID.EditNotesButtonId);
			Assert.Equal(new[] { 2, 12 }, clicks);

			provider.OnClick -= second;
			clicks.Clear();
			control.Click(BUTTON_ID.PlayOnPhoneButtonId);
			Assert.Equal(new[] { 1 }, clicks);

			provider.Dispose();
			Assert.Empty(control.Sinks<_IButtonBarEvents>());
		}
	}
}
