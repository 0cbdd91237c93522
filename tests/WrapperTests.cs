using System.Reflection;
using System.Windows.Forms;
using AxMSExchangeLib;
using Stubs;
using Xunit;

namespace MSExchangeLib.Tests
{
	public class WrapperTests
	{
		/// <summary>
		/// Puts the stand-in where AttachInterfaces puts the control on Windows; Mono's AxHost.GetOcx
		/// is not implemented.
		/// </summary>
		private static T Attach<T>(AxHost host, T control)
		{
			host.GetType().GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(host, control);
			return control;
		}

		[Fact]
		public void AudioNotesForwardsToItsControl()
		{
			using (AxAudioNotes notes = new AxAudioNotes())
			{
				AudioNotesStandIn control = Attach(notes, new AudioNotesStandIn());
				notes.AudioNotes = "call back";
				Assert.Equal("call back", control.AudioNotes);
				control.Edit("edited");
				Assert.Equal("edited", notes.AudioNotes);
				notes.Enabled = false;
				Assert.False(control.Enabled);
				notes.SetFocusOnNotes();
				Assert.True(control.HasFocus);
			}
		}

		[Fact]
		public void ButtonBarForwardsToTheButtonGiven()
		{
			using (AxButtonBar bar = new AxButtonBar())
			{
				ButtonBarStandIn control = Attach(bar, new ButtonBarStandIn());
				bar.SetButtonLabel(BUTTON_ID.PlayOnPhoneButtonId, "Phone");
				bar.SetButtonDisabled(BUTTON_ID.EditNotesButtonId, true);
				Assert.Equal("Phone", control.Labels[BUTTON_ID.PlayOnPhoneButtonId]);
				// Single shows the label went to the one button named, not to every button.
				Assert.Single(control.Labels);
				Assert.True(control.Disabled[BUTTON_ID.EditNotesButtonId]);
				Assert.Single(control.Disabled);
			}
		}

		[Fact]
		public void OptionsPropPageForwardsToItsControl()
		{
			using (AxOptionsPropPage page = new AxOptionsPropPage())
			{
				OptionsPropPageStandIn control = Attach(page, new OptionsPropPageStandIn());
				page.BackStyle = 1;
				page.MousePointer = 11;
				page.ReadyState = 4;
				Assert.Equal(new[] { 1, 11, 4 }, new[] { control.BackStyle, control.MousePointer, control.ReadyState });
				// Reading back through the page shows the getters forward too, not only the
				// setters.
				Assert.Equal(new[] { 1, 11, 4 }, new[] { page.BackStyle, page.MousePointer, page.ReadyState });
			}
		}

		[Fact]
		public void ButtonBarClickReachesHandlersWithButtonId()
		{
			using (AxButtonBar bar = new AxButtonBar())
			{
				AxButtonBarEventMulticaster sink = new AxButtonBarEventMulticaster(bar);
				// Raised before any handler is added, so it must pass without throwing.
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
				// Enabled, unlike the members above, can be set and read with no control attached.
				notes.Enabled = false;
				Assert.False(notes.Enabled);
			}
		}
	}
}
