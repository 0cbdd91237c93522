using System;
using System.Windows.Forms;
using AxMSExchangeLib;
using MSExchangeLib;
using Xunit;

namespace MSExchangeLib.Tests
{
	public class WrapperTests
	{
		[Fact]
		public void ButtonBarClickReachesHandlersWithButtonId()
		{
			using (AxButtonBar bar = new AxButtonBar())
			{
				AxButtonBarEventMulticaster sink = new AxButtonBarEventMulticaster(bar);
				sink.OnClick(1);
				object sender = null;
				int buttonId = -1;
				bar.OnClick += (s, e) => { sender = s; buttonId = e.buttonId; };
				sink.OnClick(2);
				Assert.Same(bar, sender);
				Assert.Equal(2, buttonId);
			}
		}

		[Fact]
		public void AudioNotesChangeReachesHandlersWithControlAsSender()
		{
			using (AxAudioNotes notes = new AxAudioNotes())
			{
				object sender = null;
				notes.OnChange += (s, e) => sender = s;
				new AxAudioNotesEventMulticaster(notes).OnChange();
				Assert.Same(notes, sender);
			}
		}

		[Fact]
		public void WrappersThrowBeforeTheirControlIsAttached()
		{
			using (AxAudioNotes notes = new AxAudioNotes())
			using (AxButtonBar bar = new AxButtonBar())
			using (AxOptionsPropPage page = new AxOptionsPropPage())
			{
				Assert.Throws<AxHost.InvalidActiveXStateException>(() => notes.AudioNotes);
				Assert.Throws<AxHost.InvalidActiveXStateException>(() => notes.AudioNotes = "x");
				Assert.Throws<AxHost.InvalidActiveXStateException>(() => notes.SetFocusOnNotes());
				Assert.Throws<AxHost.InvalidActiveXStateException>(() => bar.SetButtonLabel(BUTTON_ID.PlayButtonId, "Play"));
				Assert.Throws<AxHost.InvalidActiveXStateException>(() => bar.SetButtonDisabled(BUTTON_ID.PlayButtonId, true));
				Assert.Throws<AxHost.InvalidActiveXStateException>(() => page.BackStyle);
				Assert.Throws<AxHost.InvalidActiveXStateException>(() => page.MousePointer = 1);
				Assert.Throws<AxHost.InvalidActiveXStateException>(() => page.ReadyState);
				notes.Enabled = false;
				Assert.False(notes.Enabled);
			}
		}
	}
}
